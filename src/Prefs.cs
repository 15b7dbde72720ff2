/*
 * Static properties that each read or write one PlayerPrefs key of the same name. Bool properties
 * store 1 for true and 0 for false, and read true only when the stored int is exactly 1, so a key
 * that was never written reads false. String properties read an empty string when unset. No setter
 * calls PlayerPrefs.Save, so writing to disk is left to Unity or to other code.
 */
using System;
using UnityEngine;

public class Prefs
{
    public static bool InitState
    {
        // GetInt without a default gives 0 for a missing key, and any stored value other than 1,
        // such as 2, also reads false.
        get { return PlayerPrefs.GetInt("InitState") == 1; }
        set { PlayerPrefs.SetInt("InitState", value ? 1 : 0); }
    }

    public static string LevelsState
    {
        get { return PlayerPrefs.GetString("LevelsState", String.Empty); }
        set { PlayerPrefs.SetString("LevelsState", value); }
    }

    public static string AchievementsState
    {
        get { return PlayerPrefs.GetString("AchievementsState", String.Empty); }
        set { PlayerPrefs.SetString("AchievementsState", value); }
    }
    public static string AchievementsIsNew
    {
        get { return PlayerPrefs.GetString("AchievementsIsNew", String.Empty); }
        set { PlayerPrefs.SetString("AchievementsIsNew", value); }
    }
    public static string LevelTipsState
    {
        get { return PlayerPrefs.GetString("LevelTipsState", String.Empty); }
        set { PlayerPrefs.SetString("LevelTipsState", value); }
    }

    public static bool IsADRemoved
    {
        get { return PlayerPrefs.GetInt("IsADRemoved") == 1; }
        set { PlayerPrefs.SetInt("IsADRemoved", value ? 1 : 0); }
    }

    public static bool SoundEffectState
    {
        get { return PlayerPrefs.GetInt("SoundEffectState") == 1; }
        set { PlayerPrefs.SetInt("SoundEffectState", value ? 1 : 0); }
    }

    public static bool IsStory01Played
    {
        get { return PlayerPrefs.GetInt("IsStory01Played") == 1; }
        set { PlayerPrefs.SetInt("IsStory01Played", value ? 1 : 0); }
    }

    public static bool IsStory02Played
    {
        get { return PlayerPrefs.GetInt("IsStory02Played") == 1; }
        set { PlayerPrefs.SetInt("IsStory02Played", value ? 1 : 0); }
    }

    public static bool IsStory03Played
    {
        get { return PlayerPrefs.GetInt("IsStory03Played") == 1; }
        set { PlayerPrefs.SetInt("IsStory03Played", value ? 1 : 0); }
    }

    public static bool IsHelpPlayed
    {
        get { return PlayerPrefs.GetInt("IsHelpPlayed") == 1; }
        set { PlayerPrefs.SetInt("IsHelpPlayed", value ? 1 : 0); }
    }
}
