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

    /// <summary>
    /// Picks up item in level 18 and gives it to target.
    /// </summary>
    static void GiveInLevel18(string item, string target)
    {
        Player.Execute("click " + item);
        Player.Wait(1);
        Player.Execute("drag " + item + " " + target);
        Player.Wait(4);
    }

    [Fact]
    public void GivingSisterTheIphoneWinsLevel18()
    {
        EnterLevel(18);
        GiveInLevel18("iphone", "jiejiewantiphone");
        Assert.Equal(GameController.inst.getAchievementsInfo("18_1").Content, GameRun.Find("UIWin/txtWinContent").text);
    }

    [Fact]
    public void FeedingTheBoyBananaOrCoconutLosesLevel18()
    {
        foreach (var (fruit, ending) in new[] { ("bananer01", "18_-1"), ("coconut01", "18_-2") })
        {
            EnterLevel(18);
            GiveInLevel18(fruit, "boysitonshafa");
            Assert.Equal(GameController.inst.getAchievementsInfo(ending).Content, GameRun.Find("UILose/txtLoseContent").text);
        }
    }

    [Fact]
    public void TicklingMomThenOpeningTheCageWinsLevel19()
    {
        EnterLevel(19);
        foreach (string line in new[] { "click mojing", "wait 1", "drag mojing jiejie_tingge", "wait 1", "click guagouWithMaozi",
            "wait 2.1", "click yumao", "wait 1", "drag yumao mama_fansheng2", "wait 1.1", "click yaoshi", "wait 1",
            "drag yaoshi longzierha", "wait 3.1" })
            Player.Execute(line);
        Assert.Equal(GameController.inst.getAchievementsInfo("19_1").Content, GameRun.Find("UIWin/txtWinContent").text);
    }

    [Fact]
    public void WakingMomTheHookOrThePaintbrushLosesLevel19()
    {
        foreach (var (lines, ending) in new[] {
            (new[] { "click mama_fansheng2" }, "19_-1"),
            (new[] { "click guagouWithMaozi" }, "19_-2"),
            (new[] { "click huabi", "wait 1", "drag huabi mama_fansheng2" }, "19_-3"),
            (new[] { "click huabi", "wait 1", "drag huabi jiejie_tingge" }, "19_-4") })
        {
            EnterLevel(19);
            foreach (string line in lines)
                Player.Execute(line);
            Player.Wait(3.1f);
            Assert.Equal(GameController.inst.getAchievementsInfo(ending).Content, GameRun.Find("UILose/txtLoseContent").text);
        }
    }

    [Fact]
    public void TheDogRippingTheJeansWinsLevel20AndClosesChapter1()
    {
        EnterLevel(20);
        foreach (string line in new[] { "click niuzaiku", "wait 1", "drag niuzaiku dogidle", "wait 3.1" })
            Player.Execute(line);
        Assert.Equal(GameController.inst.getAchievementsInfo("20_1").Content, GameRun.Find("UIWin/txtWinContent").text);

        Player.Execute("click UIWin/btnNext");
        Player.Wait(0.1f);
        Assert.Equal("ManHua02", SceneManager.GetActiveScene().name);
        Player.Wait(11);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
        Player.Execute("click btnStart");
        Player.Execute("click btnStartChapter2");
        Assert.Equal(DataController.LevelOpen, Page("glistLevels2/0"));
        Player.Execute("click glistLevels2/0");
        Player.Execute("click glistLevels2/0");
        Assert.Equal(DataController.inst.getLocalValue("Chapter2IsComingSoon"), GameRun.Find("UIYes/lblContent").text);
    }

    [Fact]
    public void TheDogRippingASkirtLosesLevel20()
    {
        EnterLevel(20);
        foreach (string line in new[] { "click qunzi02", "wait 1", "drag qunzi02 dogidle", "wait 3.1" })
            Player.Execute(line);
        Assert.Equal(GameController.inst.getAchievementsInfo("20_-1").Content, GameRun.Find("UILose/txtLoseContent").text);
    }
}
