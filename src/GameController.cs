using System;
using System.Collections.Generic;
using System.Linq;
using FairyGUI;
using Newtonsoft.Json;
using UIZenlalin;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the current level and the game's texts, changes scenes, and shows the message popups.
/// </summary>
public class GameController
{
    /// <summary>
    /// Set by a level before its ending plays: the ending's achievement, e.g. 1 or -2.
    /// </summary>
    public int currentAchievementIndex;
    /// <summary>
    /// True when a comic was opened from the stories panel.
    /// </summary>
    public bool isFromStoryList;
    /// <summary>
    /// The tip (1..3) that callback_Reward unlocks.
    /// </summary>
    public int tipsIndex;
    public LevelScenes mLevelScenes;
    public string AchievementsJson = Resources.Load<TextAsset>("Achievements").text;

    private List<LevelScenes> m_levelScenesList =
        JsonConvert.DeserializeObject<List<LevelScenes>>(Resources.Load<TextAsset>("LevelScenes").text);

    static GameController _inst;
    public static GameController inst
    {
        get
        {
            if (_inst == null)
            {
                _inst = new GameController();
            }
            return _inst;
        }
    }

    /// <summary>
    /// Forgets the current level, for a run that starts afresh.
    /// </summary>
    public static void Reset()
    {
        _inst = null;
    }

    public int getCurrentLevelIndex()
    {
        return m_levelScenesList.IndexOf(mLevelScenes) + 1;
    }

    private void changeScene(string sceneName)
    {
        LoadingCanvasController.instance.showLoading();
        SceneManager.LoadScene(sceneName);
    }

    public void ChangeSceneToMain()
    {
        changeScene("Main");
    }

    public void ChangeSceneToHelp()
    {
        changeScene("Help");
    }

    public void ChangeSceneToStory(int index)
    {
        changeScene("ManHua0" + index);
    }

    /// <summary>
    /// levelNum is the level's number as the menu shows it, e.g. "1".
    /// </summary>
    public void ChangeSceneToLevel(string levelNum)
    {
        mLevelScenes = m_levelScenesList[int.Parse(levelNum) - 1];
        changeScene(mLevelScenes.Scene);
    }

    /// <summary>
    /// After the last level the closing comic plays.
    /// </summary>
    public void ChangeSceneToNextLevel()
    {
        int next = getCurrentLevelIndex() + 1;
        if (next > m_levelScenesList.Count)
        {
            isFromStoryList = false;
            ChangeSceneToStory(2);
            return;
        }
        ChangeSceneToLevel(next.ToString());
    }

    public void ChangeSceneToReplayLevel()
    {
        changeScene(mLevelScenes.Scene);
    }

    public Achievements getAchievementsInfo(string index)
    {
        return JsonConvert.DeserializeObject<List<Achievements>>(AchievementsJson).First(a => a.Index == index);
    }

    private void showPopup(GComponent popup, GTextField title, GTextField content, string titleKey, string contentText)
    {
        popup.SetSize(GRoot.inst.width, GRoot.inst.height);
        popup.x = (GRoot.inst.width - popup.width) / 2;
        title.text = DataController.inst.getLocalValue(titleKey);
        content.text = contentText;
        GRoot.inst.AddChild(popup);
    }

    /// <summary>
    /// A notice with a close button; title and content are text keys.
    /// </summary>
    public void showMessage(string title, string content)
    {
        showText(title, DataController.inst.getLocalValue(content));
    }

    private void showText(string title, string text)
    {
        UI_UIYes popup = UI_UIYes.CreateInstance();
        showPopup(popup, popup.m_lblTitle, popup.m_lblContent, title, text);
        popup.m_btnClose.onClick.Add(() => { popup.Dispose(); });
    }

    /// <summary>
    /// Yes runs yes and No runs no; each closes the popup.
    /// </summary>
    public void showYNMessage(string title, string content, Action yes, Action no)
    {
        UI_UIYesNo popup = UI_UIYesNo.CreateInstance();
        showPopup(popup, popup.m_lblTitle, popup.m_lblContent, title, DataController.inst.getLocalValue(content));
        popup.m_btnYes.onClick.Add(() => { popup.Dispose(); yes(); });
        popup.m_btnNo.onClick.Add(() => { popup.Dispose(); no(); });
    }

    public void showYNMessage2(string title, string content, Action yes, Action no)
    {
        UI_UIYesNo2 popup = UI_UIYesNo2.CreateInstance();
        showPopup(popup, popup.m_lblTitle, popup.m_lblContent, title, DataController.inst.getLocalValue(content));
        popup.m_btnYes.onClick.Add(() => { popup.Dispose(); yes(); });
        popup.m_btnNo.onClick.Add(() => { popup.Dispose(); no(); });
    }

    /// <summary>
    /// Goes on after a reward, with the popup that asked for it: a hint unlocks tip tipsIndex of
    /// the current level, a story opens, an achievement shows its detail.
    /// </summary>
    public void callback_Reward()
    {
        GObject question = GRoot.inst.GetChild("UI_UIQuestion");
        GObject storys = GRoot.inst.GetChild("UI_UIStorys");
        GObject achievement = GRoot.inst.GetChild("UI_UIAchievement");
        if (question != null)
        {
            string level = SceneManager.GetActiveScene().name.Split('_')[1];
            DataController.inst.setLevelTipsState(level, Math.Min(2, Math.Max(tipsIndex, DataController.inst.getLevelTipsState(level))));
            showText("notice", DataController.inst.getLevelTip(level, tipsIndex));
            ((UI_UIQuestion)question).updateQuestionButtons();
        }
        else if (storys != null)
        {
            ((UI_UIStorys)storys).showStoryDetail();
        }
        else if (achievement != null)
        {
            ((UI_UIAchievement)achievement).showAchievementDetail();
        }
    }
}
