using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// The saved state of levels, achievements and tips (JSON in Prefs), and the texts and tips data.
/// </summary>
public class DataController
{
    /// <summary>
    /// Level states are the menu button's pages: 0 open, 4 locked.
    /// </summary>
    public const int LevelOpen = 0;
    public const int LevelLocked = 4;
    private const int LevelCount = 21;

    private Dictionary<string, string> m_texts =
        JsonConvert.DeserializeObject<Dictionary<string, string>>(Resources.Load<TextAsset>("Texts").text);
    private List<LevelTips> m_levelTips =
        JsonConvert.DeserializeObject<List<LevelTips>>(Resources.Load<TextAsset>("LevelTips").text);

    static DataController _inst;
    public static DataController inst
    {
        get
        {
            if (_inst == null)
            {
                _inst = new DataController();
            }
            return _inst;
        }
    }

    /// <summary>
    /// On a first run (initState false) writes the initial state: level 1 open, every other
    /// level locked, no achievements and no tips.
    /// </summary>
    public void InitGame(bool initState)
    {
        if (initState)
        {
            return;
        }
        var levels = new Dictionary<string, int>();
        for (int i = 1; i <= LevelCount; i++)
        {
            levels[i.ToString()] = i == 1 ? LevelOpen : LevelLocked;
        }
        Prefs.LevelsState = JsonConvert.SerializeObject(levels);
        Prefs.AchievementsState = "{}";
        Prefs.AchievementsIsNew = "{}";
        Prefs.LevelTipsState = "{}";
        Prefs.InitState = true;
    }

    private static Dictionary<string, int> read(string json)
    {
        return JsonConvert.DeserializeObject<Dictionary<string, int>>(json);
    }

    private static int get(string json, string key)
    {
        int value;
        return read(json).TryGetValue(key, out value) ? value : 0;
    }

    private static string set(string json, string key, int value)
    {
        var dic = read(json);
        dic[key] = value;
        return JsonConvert.SerializeObject(dic);
    }

    public int getLevelState(int level)
    {
        int value;
        return read(Prefs.LevelsState).TryGetValue(level.ToString(), out value) ? value : LevelLocked;
    }

    /// <summary>
    /// Opens the level after the current one.
    /// </summary>
    public void LevelPassed()
    {
        string next = (GameController.inst.getCurrentLevelIndex() + 1).ToString();
        if (get(Prefs.LevelsState, next) == LevelLocked)
        {
            Prefs.LevelsState = set(Prefs.LevelsState, next, LevelOpen);
        }
    }

    /// <summary>
    /// True once the achievement (e.g. "01_-2") has been reached.
    /// </summary>
    public bool getAchievementsState(string index)
    {
        return get(Prefs.AchievementsState, index) == 1;
    }

    public void setAchievementsState(string index, int state)
    {
        Prefs.AchievementsState = set(Prefs.AchievementsState, index, state);
    }

    /// <summary>
    /// 1 a new win, -1 a new loss, 0 seen.
    /// </summary>
    public int getAchievementsIsNew(string index)
    {
        return get(Prefs.AchievementsIsNew, index);
    }

    public void setAchievementsIsNew(string index, int state)
    {
        Prefs.AchievementsIsNew = set(Prefs.AchievementsIsNew, index, state);
    }

    /// <summary>
    /// The number of tips unlocked for the level (e.g. "01").
    /// </summary>
    public int getLevelTipsState(string level)
    {
        return get(Prefs.LevelTipsState, level);
    }

    public void setLevelTipsState(string level, int count)
    {
        Prefs.LevelTipsState = set(Prefs.LevelTipsState, level, count);
    }

    /// <summary>
    /// Tip index (1..3) of the level.
    /// </summary>
    public string getLevelTip(string level, int index)
    {
        return m_levelTips.Where(t => t.level == level).ElementAt(index - 1).tip;
    }

    /// <summary>
    /// The name of the level that an achievement (e.g. "01_1") belongs to.
    /// </summary>
    public string getLevelName(string achievementIndex)
    {
        return getLocalValue("Level_" + achievementIndex.Split('_')[0]);
    }

    public string getLocalValue(string key)
    {
        string value;
        return m_texts.TryGetValue(key, out value) ? value : key;
    }

    public void removeADSBuyed()
    {
        Prefs.IsADRemoved = true;
    }
}
