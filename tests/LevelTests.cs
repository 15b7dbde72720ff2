using System.Linq;
using FairyGUI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// From the menu into the level, opened in the saved state, the first comic already seen.
    /// </summary>
    static void EnterLevel(int level, RuntimePlatform platform = RuntimePlatform.LinuxPlayer)
    {
        GameRun.Start(platform, () =>
        {
            Prefs.IsHelpPlayed = true;
            Prefs.IsStory01Played = true;
            DataController.inst.InitGame(false);
            Prefs.LevelsState = Prefs.LevelsState.Replace("\"" + level + "\":4", "\"" + level + "\":0");
        });
        Player.Wait(5.5f);
        foreach (string step in new[] { "btnStart", "btnStartChapter1", "glistLevels/" + (level - 1), "glistLevels/" + (level - 1) })
            Player.Execute("click " + step);
        Player.Wait(0.1f);
    }

    static string[] BackPack()
    {
        return ((GComponent)GameRun.Find("BackPack")).GetChildren().Select(c => c.name).ToArray();
    }

    static int Page(string path, int index = 0)
    {
        return ((GComponent)GameRun.Find(path)).GetControllerAt(index).selectedIndex;
    }

    /// <summary>
    /// Opens the fridge, takes the dog food and the broom, and pours the food into the bowl.
    /// </summary>
    static void SpillTheFood()
    {
        Player.Execute("click bingxiangdown");
        Player.Execute("click gouliang");
        Player.Execute("click saoba");
        Player.Wait(1);
        Player.Execute("drag gouliang gouliangwan");
        Player.Wait(1);
    }

    [Fact]
    public void EnteringLevel01ShowsItsNumberOnPause()
    {
        EnterLevel(1);
        Assert.Equal("Level_01", SceneManager.GetActiveScene().name);
        Assert.Equal(1, Page("LevelGouLiangSaLe"));
        Player.Execute("click BtnPause");
        Assert.Equal("01", GameRun.Find("UIPause/lblTitle").text);
    }

    [Fact]
    public void PickedItemsFlyIntoTheBackpack()
    {
        EnterLevel(1);
        Player.Execute("click chabei");
        Assert.Null(GameRun.Find("Content/chabei"));
        Assert.Null(GameRun.Find("BackPack/chabei"));
        Player.Wait(0.6f);
        Assert.Equal(new[] { "chabei" }, BackPack());
        Assert.NotNull(GameRun.Find("BackPack/chabei"));
    }

    [Fact]
    public void RefusedDropsComeBackAndTheTrashAsksFirst()
    {
        EnterLevel(1);
        Player.Execute("click chabei");
        Player.Execute("click saoba");
        Player.Wait(1);
        Player.Execute("drag chabei gouliangwan");
        Player.Wait(1);
        Assert.Equal(new[] { "saoba", "chabei" }, BackPack());
        Player.Execute("drag chabei bg");
        Player.Wait(1);
        Assert.Equal(new[] { "saoba", "chabei" }, BackPack());

        Player.Execute("drag chabei BtnTrash");
        Player.Execute("click UIYesNo2/btnNo");
        Player.Wait(1);
        Assert.Equal(new[] { "saoba", "chabei" }, BackPack());
        Player.Execute("drag chabei BtnTrash");
        Player.Execute("click UIYesNo2/btnYes");
        Player.Wait(1);
        Assert.Equal(new[] { "saoba" }, BackPack());
    }

    [Fact]
    public void ViewButtonsStopAtTheEdges()
    {
        EnterLevel(1);
        Player.Execute("click BtnLeft");
        Assert.Equal(0, Page("LevelGouLiangSaLe"));
        Assert.Null(GameRun.Find("BtnLeft"));
        Player.Execute("click BtnRight");
        Player.Execute("click BtnRight");
        Assert.Equal(2, Page("LevelGouLiangSaLe"));
        Assert.Null(GameRun.Find("BtnRight"));
        Player.Execute("click BtnLeft");
        Assert.Equal(1, Page("LevelGouLiangSaLe"));
        Assert.NotNull(GameRun.Find("BtnRight"));
    }

    [Fact]
    public void PauseClosesGoesBackOrRestarts()
    {
        EnterLevel(1);
        Player.Execute("click BtnPause");
        Player.Execute("click UIPause/btnClose");
        Assert.Null(GameRun.Find("UIPause"));
        Player.Execute("click chabei");
        Player.Execute("click BtnPause");
        Player.Execute("click UIPause/btnRestart");
        Player.Wait(0.1f);
        Assert.Equal("Level_01", SceneManager.GetActiveScene().name);
        Assert.NotNull(GameRun.Find("Content/chabei"));
        Player.Execute("click BtnPause");
        Player.Execute("click UIPause/btnBack");
        Player.Wait(0.1f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
        Assert.Null(GameRun.Find("LevelGouLiangSaLe"));
    }

    [Fact]
    public void TipsUnlockOneAfterAnother()
    {
        EnterLevel(1);
        Player.Execute("click BtnQuestion");
        Player.Execute("click btnTip02");
        Assert.Null(GameRun.Find("UIYes"));
        Player.Execute("click btnTip01");
        Assert.Equal(DataController.inst.getLevelTip("01", 1), GameRun.Find("UIYes/lblContent").text);
        Assert.Equal(1, DataController.inst.getLevelTipsState("01"));
        Player.Execute("click UIYes/btnClose");
        Player.Execute("click btnTip02");
        Assert.Equal(DataController.inst.getLevelTip("01", 2), GameRun.Find("UIYes/lblContent").text);
        Player.Execute("click UIYes/btnClose");
        Player.Execute("click btnTip03");
        Assert.Equal(DataController.inst.getLevelTip("01", 3), GameRun.Find("UIYes/lblContent").text);
        Assert.Equal(2, DataController.inst.getLevelTipsState("01"));
    }

    [Fact]
    public void SweepingTheSpillWinsAndOpensLevel02()
    {
        EnterLevel(1);
        SpillTheFood();
        Player.Execute("drag saoba gouliangdishang");
        Player.Wait(2.9f);
        Assert.Null(GameRun.Find("UIWin"));
        Player.Wait(0.2f);
        Assert.Equal("ui://UIZenlalin/01_1", ((GLoader)GameRun.Find("UIWin/imgWinContent")).url);
        Assert.Equal(GameController.inst.getAchievementsInfo("01_1").Content, GameRun.Find("UIWin/txtWinContent").text);
        Assert.NotNull(GameRun.Find("UIWin/imgIsNew"));
        Assert.Equal(DataController.LevelOpen, DataController.inst.getLevelState(2));
        Assert.Equal(1, DataController.inst.getAchievementsIsNew("01_1"));
        Assert.Contains("[Umeng] GA.FinishLevel(1)", GameRun.log);

        Player.Execute("click UIWin/btnReplay");
        Player.Wait(0.1f);
        SpillTheFood();
        Player.Execute("drag saoba gouliangdishang");
        Player.Wait(3.1f);
        Assert.Null(GameRun.Find("UIWin/imgIsNew"));
        Player.Execute("click UIWin/btnNext");
        Player.Wait(0.1f);
        Assert.Equal("Level_02", GameController.inst.mLevelScenes.Scene);
    }

    [Fact]
    public void ComingBackToTheSpillLosesAndOffersTips()
    {
        EnterLevel(1, RuntimePlatform.Android);
        SpillTheFood();
        Player.Execute("click BtnRight");
        Player.Execute("click BtnLeft");
        Player.Wait(3.1f);
        Assert.Equal(GameController.inst.getAchievementsInfo("01_-1").Content, GameRun.Find("UILose/txtLoseContent").text);
        Assert.NotNull(GameRun.Find("UILose/imgIsNew"));
        Assert.Equal(-1, DataController.inst.getAchievementsIsNew("01_-1"));
        Assert.Equal(DataController.LevelLocked, DataController.inst.getLevelState(2));
        Assert.Contains("[Umeng] GA.FailLevel(1)", GameRun.log);
        Assert.DoesNotContain(GameRun.log, l => l.Contains("request_intel"));

        Player.Execute("click UILose/btnShowTips");
        Assert.NotNull(GameRun.Find("UI_UIQuestion/btnTip01"));
        Player.Execute("click UI_UIQuestion/btnClose");
        Player.Execute("click UILose/btnBack");
        Player.Wait(0.1f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
    }

    static void GiveTheChickenToTheDog15()
    {
        Player.Execute("click canjiaoji");
        Player.Wait(1);
        Player.Execute("drag canjiaoji dogidle");
        Player.Wait(3.1f);
    }

    [Fact]
    public void EarphonesForSisterWinLevel15()
    {
        EnterLevel(15);
        Player.Execute("click bear");
        Player.Wait(1);
        Player.Execute("drag erji jiejie_xuexi");
        Player.Wait(1);
        GiveTheChickenToTheDog15();
        Assert.Equal(GameController.inst.getAchievementsInfo("15_1").Content, GameRun.Find("UIWin/txtWinContent").text);
    }

    [Fact]
    public void CameraOrNoisyChickenLoseLevel15()
    {
        EnterLevel(15);
        Player.Execute("click guizi");
        Player.Execute("click xiangji");
        Player.Wait(1);
        Player.Execute("drag xiangji jiejie_xuexi");
        Player.Wait(3.1f);
        Assert.Equal(GameController.inst.getAchievementsInfo("15_-1").Content, GameRun.Find("UILose/txtLoseContent").text);

        EnterLevel(15);
        GiveTheChickenToTheDog15();
        Assert.Equal(GameController.inst.getAchievementsInfo("15_-2").Content, GameRun.Find("UILose/txtLoseContent").text);
    }

    /// <summary>
    /// Feeds the dog the shrinking mushroom, takes the remote, plugs in the TV, uses the remote on
    /// it that many times and goes to the left view.
    /// </summary>
    static void TuneTheTVAndGoLeft16(int times)
    {
        Player.Execute("click suoxiaogu");
        Player.Wait(1);
        Player.Execute("drag suoxiaogu dogidle");
        Player.Wait(1);
        Player.Execute("click yaokongqi");
        Player.Wait(1);
        Player.Execute("click chatou");
        for (int i = 0; i < times; i++)
        {
            Player.Execute("drag yaokongqi dianshiji");
            Player.Wait(1);
        }
        Player.Execute("click BtnLeft");
        Player.Wait(3.1f);
    }

    [Fact]
    public void WeatherForecastOnTheThirdChannelWinsLevel16()
    {
        EnterLevel(16);
        TuneTheTVAndGoLeft16(3);
        Assert.Equal(GameController.inst.getAchievementsInfo("16_1").Content, GameRun.Find("UIWin/txtWinContent").text);
    }

    [Fact]
    public void WrongChannelsOrThePoisonousMushroomLoseLevel16()
    {
        EnterLevel(16);
        TuneTheTVAndGoLeft16(1);
        Assert.Equal(GameController.inst.getAchievementsInfo("16_-1").Content, GameRun.Find("UILose/txtLoseContent").text);

        EnterLevel(16);
        TuneTheTVAndGoLeft16(2);
        Assert.Equal(GameController.inst.getAchievementsInfo("16_-2").Content, GameRun.Find("UILose/txtLoseContent").text);

        EnterLevel(16);
        Player.Execute("click guizi");
        Player.Execute("click dumogu");
        Player.Wait(1);
        Player.Execute("drag dumogu dogidle");
        Player.Wait(3.1f);
        Assert.Equal(GameController.inst.getAchievementsInfo("16_-3").Content, GameRun.Find("UILose/txtLoseContent").text);
    }

    static void GiveTheGumToTheBoy17()
    {
        Player.Execute("click guizi");
        Player.Execute("click kouxiangtang");
        Player.Wait(1);
        Player.Execute("drag kouxiangtang boysitonshafa");
        Player.Wait(3.1f);
    }

    [Fact]
    public void BagInTheBinBeforeTheGumWinsLevel17()
    {
        EnterLevel(17);
        Player.Execute("click suliaodai");
        Player.Wait(1);
        Player.Execute("drag suliaodai lajitong");
        Player.Wait(1);
        GiveTheGumToTheBoy17();
        Assert.Equal(GameController.inst.getAchievementsInfo("17_1").Content, GameRun.Find("UIWin/txtWinContent").text);
    }

    [Fact]
    public void GumWithoutTheBagLosesLevel17()
    {
        EnterLevel(17);
        GiveTheGumToTheBoy17();
        Assert.Equal(GameController.inst.getAchievementsInfo("17_-1").Content, GameRun.Find("UILose/txtLoseContent").text);
    }
}
