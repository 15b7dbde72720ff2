using System.Collections.Generic;
using ETModel;
using FairyGUI;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh through the player, from cleared PlayerPrefs and a fresh root, and
/// keeps what it logs.
/// </summary>
public static class GameRun
{
    public static readonly List<string> log = new List<string>();

    static GameRun()
    {
        Application.logMessageReceived += (text, stack, type) => log.Add(text);
        GameStart.RegisterScenes();
    }

    public static void Start(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, System.Action before = null)
    {
        Player.Reset();
        GRoot.Reset();
        GameController.Reset();
        soundController.instance = null;
        adController.instance = null;
        umengController.instance = null;
        iapController.instance = null;
        exitController.instance = null;
        loginController.instance = null;
        rateController.instance = null;
        moregameController.instance = null;
        LoadingCanvasController.instance = null;
        log.Clear();
        Application.platform = platform;
        before?.Invoke();
        Player.Start("AppEnter");
    }

    /// <summary>
    /// Starts with the help already seen, and waits until the main menu shows.
    /// </summary>
    public static void StartAtMain(RuntimePlatform platform = RuntimePlatform.LinuxPlayer)
    {
        Start(platform, () => Prefs.IsHelpPlayed = true);
        Player.Wait(5.5f);
    }

    public static GObject Find(string path)
    {
        return Stage.inst.Find(path);
    }
}
