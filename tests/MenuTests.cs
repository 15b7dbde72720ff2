/*
 * Drives the game through its menus. Each test boots it through GameRun, moves simulated time on
 * with Player.Wait or Player.Frame, and clicks or slides objects named by path. It then checks the
 * active scene, the UI found by path, the saved Prefs and the lines in GameRun.log. Some tests
 * seed Prefs in the Start callback before boot, while others begin at Main. Platform calls show up
 * only as log lines, so ad and purchase results are delivered by calling the controller callbacks
 * directly.
 */
using System.Linq;
using FairyGUI;
using UIZenlalin;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Returns the selected index of the object's first controller, so a test can tell which page a
    /// panel or list item shows. A path that finds nothing gives a null cast and then a
    /// NullReferenceException.
    /// </summary>
    static int Page(string path)
    {
        return ((GComponent)GameRun.Find(path)).GetControllerAt(0).selectedIndex;
    }

    [Fact]
    public void HelpComicCountsDownThenGoesToMain()
    {
        GameRun.Start();
        // At 2.1 s the logo stage is over and Help is active, matching the 1.9 s and 2.1 s checks
        // in StartTests.
        Player.Wait(2.1f);
        Assert.Equal("Help", SceneManager.GetActiveScene().name);
        Assert.True(Prefs.IsHelpPlayed);
        // The countdown starts at 10 with no skip button. Three seconds later it reads 7 and the
        // button has appeared.
        Assert.Contains("timeBoard Text \"10\"", Player.Tree());
        Assert.DoesNotContain("btnSkip", Player.Tree());
        Player.Wait(3f);
        Assert.Contains("timeBoard Text \"7\"", Player.Tree());
        Assert.Contains("btnSkip Button", Player.Tree());
        // Seven more seconds makes ten since Help opened, and the comic has then handed over to
        // Main.
        Player.Wait(7f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SkipLeavesAtOnceAndStoriesMarkThemselvesPlayed()
    {
        GameRun.StartAtMain();
        GameController.inst.ChangeSceneToStory(2);
        // Within 0.05 s the story has marked itself played, stopped the BGM and fired the one-shot
        // effect named "end".
        Player.Wait(0.05f);
        Assert.True(Prefs.IsStory02Played);
        Assert.False(soundController.instance.bgmSound.isPlaying);
        Assert.Equal("end", soundController.instance.effectSound.lastOneShot.name);
        // Skip is clicked after 3.1 s and Main is active one frame later, well before the comic
        // would end on its own.
        Player.Wait(3.1f);
        Player.Click("btnSkip");
        Player.Frame();
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PanelsSwitchAndLevelsFollowTheirSavedState()
    {
        GameRun.StartAtMain();
        // Start moves UIMain to page 1 and a chapter button moves it to page 2. btnReturn2 steps
        // back to page 1.
        Player.Execute("click btnStart");
        Assert.Equal(1, Page("UIMain"));
        Player.Execute("click btnStartChapter1");
        Assert.Equal(2, Page("UIMain"));
        Player.Execute("click btnReturn2");
        Assert.Equal(1, Page("UIMain"));
        Player.Execute("click btnStartChapter1");

        // The second level item still reads page 4 after its click. The first item goes to page 1
        // on its first click.
        Player.Execute("click glistLevels/1");
        Assert.Equal(4, Page("glistLevels/1"));
        Player.Execute("click glistLevels/0");
        Assert.Equal(1, Page("glistLevels/0"));
        // A second click on the already selected first item loads story ManHua01 and drops UIMain.
        // About 10 s later Level_01 is the level scene.
        Player.Execute("click glistLevels/0");
        Player.Frame();
        Assert.Equal("ManHua01", SceneManager.GetActiveScene().name);
        Assert.Null(GameRun.Find("UIMain"));
        Player.Wait(10.1f);
        Assert.Equal("Level_01", GameController.inst.mLevelScenes.Scene);
    }

    [Fact]
    public void OnlyOneLevelIsSelectedAndLevel21IsComingSoon()
    {
        // The callback seeds Prefs before boot, so levels 1, 2 and 21 all start in state 0 and
        // Help is skipped.
        GameRun.Start(RuntimePlatform.LinuxPlayer, () =>
        {
            Prefs.IsHelpPlayed = true;
            Prefs.InitState = true;
            Prefs.LevelsState = "{\"1\":0,\"2\":0,\"21\":0}";
            Prefs.AchievementsIsNew = "{}";
        });
        // 5.5 s is enough to reach Main once Help counts as played.
        Player.Wait(5.5f);
        Player.Execute("click btnStart");
        Player.Execute("click btnStartChapter1");
        Player.Execute("click glistLevels/0");
        Player.Execute("click glistLevels/1");
        // Selecting the second item returns the first to page 0, so only one item is selected at a
        // time.
        Assert.Equal(0, Page("glistLevels/0"));
        Assert.Equal(1, Page("glistLevels/1"));
        Player.Execute("click btnReturn2");
        Player.Execute("click btnStartChapter2");
        // Two clicks on the first item of chapter 2 open UIYes with the coming-soon text instead
        // of loading a scene.
        Player.Execute("click glistLevels2/0");
        Player.Execute("click glistLevels2/0");
        Assert.Equal(DataController.inst.getLocalValue("Chapter2IsComingSoon"), GameRun.Find("UIYes/lblContent").text);
        Player.Execute("click UIYes/btnClose");
        Assert.Null(GameRun.Find("UIYes"));
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void RedPointShowsWhileAnAchievementIsNew()
    {
        GameRun.StartAtMain();
        Assert.Null(GameRun.Find("UIMain/RedPointTip"));
        // Flagging "01_-1" as new and reloading Main is what makes the red point appear.
        DataController.inst.setAchievementsIsNew("01_-1", -1);
        GameController.inst.ChangeSceneToMain();
        Player.Wait(0.1f);
        Assert.NotNull(GameRun.Find("UIMain/RedPointTip"));
    }

    [Fact]
    public void AchievementsShowCountsLockedItemsAndDetails()
    {
        // Android is used so the activity call is logged, and one achievement starts both unlocked
        // and new.
        GameRun.Start(RuntimePlatform.Android, () =>
        {
            Prefs.IsHelpPlayed = true;
            Prefs.InitState = true;
            Prefs.LevelsState = "{}";
            Prefs.AchievementsState = "{\"01_1\":1}";
            Prefs.AchievementsIsNew = "{\"01_1\":1}";
        });
        Player.Wait(5.5f);
        Assert.NotNull(GameRun.Find("UIMain/RedPointTip"));
        Player.Execute("click btnAchieve");
        Player.Wait(0.05f);
        // The n101 and n83 labels show "1/20" and "0/35". The right red point counts the one new
        // item and the left one is absent.
        Assert.Equal("1/20", GameRun.Find("n101").text);
        Assert.Equal("0/35", GameRun.Find("n83").text);
        Assert.Equal("1", GameRun.Find("comRedPointTipRight/lblNum").text);
        Assert.Null(GameRun.Find("comRedPointTipLeft"));

        // The "?" item opens UIYesNo. Yes sends the activity request, and callback_jili then opens
        // the detail view for "01_-1".
        Player.Execute("click n68/0");
        Assert.Equal("?", GameRun.Find("n68/0/wenhao").text);
        Player.Execute("click UIYesNo/btnYes");
        Assert.Contains("[AndroidJavaObject] com.unity3d.player.UnityPlayer.currentActivity.request_jili()", GameRun.log);
        adController.instance.callback_jili();
        Assert.Equal(GameController.inst.getAchievementsInfo("01_-1").Content, GameRun.Find("UIAchievementDetail/txtWinContent").text);
        Player.Execute("click UIAchievementDetail/btnClose");

        // Opening the unlocked item shows its title and content. It also clears its new flag to 0,
        // which removes the right red point.
        Player.Execute("click n100/0");
        Assert.Equal(DataController.inst.getLocalValue("Level_01"), GameRun.Find("UIAchievementDetail/lblTitle").text);
        Assert.Equal(GameController.inst.getAchievementsInfo("01_1").Content, GameRun.Find("UIAchievementDetail/txtWinContent").text);
        Assert.Equal(0, DataController.inst.getAchievementsIsNew("01_1"));
        Assert.Null(GameRun.Find("comRedPointTipRight"));
        Player.Execute("click UIAchievementDetail/btnClose");
        Player.Execute("click btnReturn");
        Assert.Null(GameRun.Find("UIAchievement"));
        Assert.Null(GameRun.Find("UIMain/RedPointTip"));
    }

    [Fact]
    public void ShopRequestsThePurchaseWhichOnlyPaymentCompletes()
    {
        // Clicking buy only sends the request. IsADRemoved stays false even a second later and
        // after the shop closes.
        GameRun.StartAtMain();
        Player.Execute("click btnShop");
        Player.Execute("click btnReUseRemoveAD");
        Player.Execute("click btnBuyItemRemoveAD");
        Player.Wait(1);
        Assert.False(Prefs.IsADRemoved);
        Player.Execute("click UIShop/btnClose");
        Assert.Null(GameRun.Find("UIShop"));

        // Only the success callback sets IsADRemoved and logs the payment record.
        iapController.instance.callback_iapRemoveADS_success();
        Assert.True(Prefs.IsADRemoved);
        Assert.Contains("[Umeng] GA.Pay(6, AppStore, ADRemoved, 1, 0)", GameRun.log);
    }

    [Fact]
    public void SettingsSetTheMusicVolumeAndShowThePrivacyText()
    {
        GameRun.StartAtMain();
        Player.Execute("click btnSetting");
        // The slider starts at 100. Sliding it to 40 sets the BGM volume to 40/100 = 0.4, checked
        // to three decimals.
        Assert.Equal(100, ((GSlider)GameRun.Find("sliderYinLiang")).value);
        Assert.Null(GameRun.Find("UISeting/btnExchange"));
        Player.Execute("slide sliderYinLiang 40");
        Assert.Equal(0.4f, soundController.instance.bgmSound.volume, 3);
        Player.Execute("click btnYinsi");
        Player.Execute("click UIYinSi/btnClose");
        Assert.Null(GameRun.Find("UIYinSi"));
        Player.Execute("click UISeting/btnClose");
        Assert.Null(GameRun.Find("UISeting"));
    }

    [Fact]
    public void SeenStoriesReplayAndUnseenOnesAskForAVideo()
    {
        // Only story 1 is marked played here. Android makes the request to the activity appear in
        // the log.
        GameRun.Start(RuntimePlatform.Android, () => { Prefs.IsHelpPlayed = true; Prefs.IsStory01Played = true; });
        Player.Wait(5.5f);
        Player.Execute("click btnStory");
        // The unseen second story asks for confirmation, and only the ad callback loads ManHua02.
        Player.Execute("click n53/1");
        Player.Execute("click UIYesNo/btnYes");
        Assert.Contains("[AndroidJavaObject] com.unity3d.player.UnityPlayer.currentActivity.request_jili()", GameRun.log);
        adController.instance.callback_jili();
        Player.Frame();
        Assert.Equal("ManHua02", SceneManager.GetActiveScene().name);

        GameController.inst.ChangeSceneToMain();
        Player.Wait(0.1f);
        Player.Execute("click btnStory");
        // The seen first story loads straight away and returns to Main after its roughly 10 s run.
        Player.Execute("click n53/0");
        Player.Frame();
        Assert.Equal("ManHua01", SceneManager.GetActiveScene().name);
        Player.Wait(10.1f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);

        // With IsADRemoved set, and the story now played once, ManHua02 opens on a single click
        // with no Yes step.
        Prefs.IsADRemoved = true;
        Player.Execute("click btnStory");
        Player.Execute("click n53/1");
        Player.Frame();
        Assert.Equal("ManHua02", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void AboutOpensAndClosesAndHowToPlayOpensHelp()
    {
        // btnNo closes UIAbout. How-to-play loads Help on the next frame.
        GameRun.StartAtMain();
        Player.Execute("click btnAbout");
        Player.Execute("click UIAbout/btnNo");
        Assert.Null(GameRun.Find("UIAbout"));
        Player.Execute("click btnHowToPlay");
        Player.Frame();
        Assert.Equal("Help", SceneManager.GetActiveScene().name);
    }
}
