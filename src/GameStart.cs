/*
 * Registers a builder for each scene name that creates the scene's objects from code, then starts
 * Player.Run with "AppEnter" as the first scene. AppEnter gets one object holding the service
 * controllers plus a separate scene object. Main gets its scene controller. Help and the two
 * comics get a manhuaController set up by registerComic. Each of the twenty level scenes pairs
 * LevelController with its own level class.
 */
using System;
using ETModel;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: builds the game's scenes from code, then runs the player from AppEnter.
/// </summary>
public static class GameStart
{
    public static void Main(string[] args)
    {
        RegisterScenes();
        Player.Run(args, "AppEnter", Console.In);
    }

    public static void RegisterScenes()
    {
        SceneManager.Register("AppEnter", () =>
        {
            // soundController and adController call DontDestroyOnLoad on this object in Awake, so
            // it and every controller on it survive scene changes. If AppEnter is built again,
            // their Awake destroys the new object because an instance already exists.
            GameObject kept = new GameObject("AppEnter");
            kept.AddComponent<soundController>();
            kept.AddComponent<adController>();
            kept.AddComponent<umengController>();
            kept.AddComponent<iapController>();
            kept.AddComponent<exitController>();
            kept.AddComponent<loginController>();
            kept.AddComponent<rateController>();
            kept.AddComponent<moregameController>();
            // GameController.changeScene calls LoadingCanvasController.instance before every scene
            // load, so this component lives on the kept object.
            kept.AddComponent<LoadingCanvasController>();
            new GameObject("AppEnterScene").AddComponent<AppEnterSceneController>();
        });
        SceneManager.Register("Main", () => new GameObject("Main").AddComponent<MainSceneController>());
        registerComic("Help", 10, 0, false);
        registerComic("ManHua01", 10, 1, false);
        // ChangeSceneToStory builds "ManHua0" + index, so 1 and 2 load these two comics.
        // ChangeSceneToNextLevel plays ManHua02 when the level after the last one is asked for.
        registerComic("ManHua02", 10, 0, true);
        // The part after '_' is the level key: GameController.callback_Reward splits the active
        // scene name, so "Level_01" unlocks tips stored under "01".
        registerLevel<LevelGouLiangSaLe>("Level_01");
        registerLevel<LevelLiuYiLiu>("Level_02");
        registerLevel<LevelBingXiangCangGou>("Level_03");
        registerLevel<LevelFindPicture>("Level_04");
        registerLevel<LevelMagicSister>("Level_05");
        registerLevel<LevelJiHeJiGuan>("Level_06");
        registerLevel<LevelLaoShuJia>("Level_07");
        registerLevel<LevelChuWuGuan>("Level_08");
        registerLevel<LevelMaJiangGou>("Level_09");
        registerLevel<LevelWuRenJi>("Level_10");
        registerLevel<LevelZiHuaXiang>("Level_11");
        registerLevel<LevelQianTiao>("Level_12");
        registerLevel<LevelZhenTou>("Level_13");
        registerLevel<LevelZhenXianBao>("Level_14");
        registerLevel<LevelCanJiaoJi>("Level_15");
        registerLevel<LevelTianQiYuGao>("Level_16");
        registerLevel<LevelKouXiangTang>("Level_17");
        registerLevel<LevelIphone>("Level_18");
        registerLevel<LevelYuMao>("Level_19");
        registerLevel<LevelPoDongNiuZaiKu>("Level_20");
    }

    /// <summary>
    /// A level scene: LevelController and the level's own class on one object.
    /// </summary>
    private static void registerLevel<T>(string scene) where T : MonoBehaviour, new()
    {
        SceneManager.Register(scene, () =>
        {
            GameObject level = new GameObject(scene);
            level.AddComponent<LevelController>();
            level.AddComponent<T>();
        });
    }

    /// <summary>
    /// A comic scene: its canvas, the countdown text and the skip button, hidden until shown.
    /// </summary>
    private static void registerComic(string scene, int waitTime, int willGoToLevel, bool musicend)
    {
        SceneManager.Register(scene, () =>
        {
            GameObject canvas = new GameObject("canvas");
            manhuaController comic = canvas.AddComponent<manhuaController>();
            comic.canvas = canvas;
            comic.spineOBJ = new GameObject("spine");
            comic.timeBoard = new GameObject("timeBoard").AddComponent<Text>();
            comic.btnSkip = new GameObject("btnSkip").AddComponent<Button>();
            comic.btnSkip.onClick.AddListener(comic.callback_skip);
            comic.btnSkip.gameObject.SetActive(false);
            comic.waitTime = waitTime;
            comic.willGoToLevel = willGoToLevel;
            comic.musicend = musicend;
        });
    }
}
