/*
 * Plays the twenty levels of chapter 1 through the player driver, by object names. Each test
 * enters a level through EnterLevel, which restarts the whole game with GameRun.Start, so tests
 * share no state beyond the static singletons it resets. Steps go through Player.Execute as click,
 * drag or wait lines, and Player.Wait lets animations, item flights and ending popups run. A level
 * ends in a win or lose popup whose text AssertEnding checks against the achievement data. Step
 * order matters: a clicked item must finish flying into the backpack before it can be dragged onto
 * a target.
 */
using System.Linq;
using FairyGUI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The tests run one at a time, as GameRun's assembly attribute disables parallel runs, because
/// every test drives the same static game, stage and PlayerPrefs.
/// </summary>
public class LevelTests
{
    /// <summary>
    /// From the menu into the level, opened in the saved state, the first comic already seen.
    /// </summary>
    static void EnterLevel(int level, RuntimePlatform platform = RuntimePlatform.LinuxPlayer)
    {
        // The callback runs after GameRun.Start has reset the singletons and before Player.Start,
        // so these prefs are in place before the game first reads them.
        GameRun.Start(platform, () =>
        {
            Prefs.IsHelpPlayed = true;
            Prefs.IsStory01Played = true;
            // InitGame(false) fills the default saved data, including LevelsState, which the next
            // line then edits.
            DataController.inst.InitGame(false);
            // Changes the saved state of this one level from 4 to 0; for level 3 the text "3":4
            // becomes "3":0, and the leading quote keeps "13":4 from matching.
            Prefs.LevelsState = Prefs.LevelsState.Replace("\"" + level + "\":4", "\"" + level + "\":0");
        });
        // 5.5 seconds is the same wait StartAtMain uses for the main menu to show.
        Player.Wait(5.5f);
        // The level list is zero-based, so level 1 is glistLevels/0 and level 20 is
        // glistLevels/19; the level's item is clicked twice.
        foreach (string step in new[] { "btnStart", "btnStartChapter1", "glistLevels/" + (level - 1), "glistLevels/" + (level - 1) })
            Player.Execute("click " + step);
        // LoadScene only marks the scene as pending and it is built later, so this short wait lets
        // the level scene exist before the test looks at it.
        Player.Wait(0.1f);
    }

    /// <summary>
    /// Returns the backpack's children by name in child order; tests compare whole arrays, so the
    /// order in which items land is checked too.
    /// </summary>
    static string[] BackPack()
    {
        return ((GComponent)GameRun.Find("BackPack")).GetChildren().Select(c => c.name).ToArray();
    }

    /// <summary>
    /// Reads the selected index of a component's controller: for a level's root it is the current
    /// view (0 left, 1 middle, 2 right); for a level list item it is compared with DataController's
    /// level states.
    /// </summary>
    static int Page(string path, int index = 0)
    {
        return ((GComponent)GameRun.Find(path)).GetControllerAt(index).selectedIndex;
    }

    /// <summary>
    /// Picks the item up, drops it on the target and lets the story play out.
    /// </summary>
    static void GiveAndWait(string item, string target, float seconds = 3.1f)
    {
        // The click sends the item flying to the backpack; one second covers the flight, which
        // PickedItemsFlyIntoTheBackpack shows is over by 0.6 s.
        Player.Execute("click " + item);
        Player.Wait(1);
        Player.Execute("drag " + item + " " + target);
        // The default 3.1 s is just past the point where the ending popup appears:
        // SweepingTheSpillWinsAndOpensLevel02 sees no popup at 2.9 s and sees it at 3.1 s.
        Player.Wait(seconds);
    }

    /// <summary>
    /// The win popup, or the lose popup for a negative index, shows that ending's achievement.
    /// </summary>
    static void AssertEnding(string index)
    {
        // Ending ids are level and ending number: "01_1" has no "_-", so the win popup is read,
        // while "01_-1" gives the lose popup.
        string content = index.Contains("_-") ? "UILose/txtLoseContent" : "UIWin/txtWinContent";
        // The expected text comes from the game's own achievement data, so the test checks which
        // ending was reached, not its wording.
        Assert.Equal(GameController.inst.getAchievementsInfo(index).Content, GameRun.Find(content).text);
    }

    /// <summary>
    /// Opens the fridge, takes the dog food and the broom, and pours the food into the bowl.
    /// </summary>
    static void SpillTheFood()
    {
        Player.Execute("click bingxiangdown");
        // Clicking the broom now puts it in the backpack, so callers can later drag saoba onto the
        // spill.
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
        // A level opens on its middle view, index 1 of the three views 0 to 2.
        Assert.Equal(1, Page("LevelGouLiangSaLe"));
        Player.Execute("click BtnPause");
        // The pause title shows the level number with two digits.
        Assert.Equal("01", GameRun.Find("UIPause/lblTitle").text);
    }

    [Fact]
    public void PickedItemsFlyIntoTheBackpack()
    {
        EnterLevel(1);
        Player.Execute("click chabei");
        // Straight after the click the item is in neither the scene content nor the backpack,
        // because it is still flying.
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
        // The refused drop on the bowl sends chabei back, and it is now listed after saoba, though
        // it was picked up first.
        Assert.Equal(new[] { "saoba", "chabei" }, BackPack());
        // Dropping on the background is refused as well and leaves the backpack as it was.
        Player.Execute("drag chabei bg");
        Player.Wait(1);
        Assert.Equal(new[] { "saoba", "chabei" }, BackPack());

        // A drop on the trash button does not delete the item at once; it opens the UIYesNo2
        // dialog, and only Yes removes it.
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
        // From the middle view one step left reaches view 0, where the left button is removed.
        Player.Execute("click BtnLeft");
        Assert.Equal(0, Page("LevelGouLiangSaLe"));
        Assert.Null(GameRun.Find("BtnLeft"));
        Player.Execute("click BtnRight");
        // Two steps right go from view 0 to 2, the last view, where the right button is removed;
        // one step back brings it back.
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
        // Restart reloads Level_01, so the teacup picked up before is back in the scene content.
        Player.Execute("click UIPause/btnRestart");
        Player.Wait(0.1f);
        Assert.Equal("Level_01", SceneManager.GetActiveScene().name);
        Assert.NotNull(GameRun.Find("Content/chabei"));
        Player.Execute("click Content/chabei");
        Player.Wait(1);
        Player.Execute("drag chabei bg");
        Player.Wait(0.1f);
        // After the restart the dragged teacup must exist once among the root's children, with no
        // copy left over from the first run.
        Assert.Single(GRoot.inst.GetChildren(), c => c.name == "chabei");
        Player.Execute("click BtnPause");
        Player.Execute("click UIPause/btnBack");
        Player.Wait(0.1f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
        // Back goes to the Main scene, and the level's component is gone from the stage.
        Assert.Null(GameRun.Find("LevelGouLiangSaLe"));
    }

    [Fact]
    public void TipsUnlockOneAfterAnother()
    {
        EnterLevel(1);
        Player.Execute("click BtnQuestion");
        // Tip 2 opens nothing while tip 1 is still locked.
        Player.Execute("click btnTip02");
        Assert.Null(GameRun.Find("UIYes"));
        Player.Execute("click btnTip01");
        Assert.Equal(DataController.inst.getLevelTip("01", 1), GameRun.Find("UIYes/lblContent").text);
        // Opening tip 1 raises the level's tip state from 0 to 1.
        Assert.Equal(1, DataController.inst.getLevelTipsState("01"));
        Player.Execute("click UIYes/btnClose");
        Player.Execute("click btnTip02");
        Assert.Equal(DataController.inst.getLevelTip("01", 2), GameRun.Find("UIYes/lblContent").text);
        Player.Execute("click UIYes/btnClose");
        Player.Execute("click btnTip03");
        Assert.Equal(DataController.inst.getLevelTip("01", 3), GameRun.Find("UIYes/lblContent").text);
        // After tips 2 and 3 are shown the state reads 2.
        Assert.Equal(2, DataController.inst.getLevelTipsState("01"));
    }

    [Fact]
    public void SweepingTheSpillWinsAndOpensLevel02()
    {
        EnterLevel(1);
        SpillTheFood();
        Player.Execute("drag saoba gouliangdishang");
        // 2.9 s after the sweep there is no popup yet; 0.2 s more, 3.1 s in all, brings the win.
        Player.Wait(2.9f);
        Assert.Null(GameRun.Find("UIWin"));
        Player.Wait(0.2f);
        Assert.Equal("ui://UIZenlalin/01_1", ((GLoader)GameRun.Find("UIWin/imgWinContent")).url);
        AssertEnding("01_1");
        // The first time an ending is reached the popup shows the new mark, and its achievement is
        // stored as new with 1.
        Assert.NotNull(GameRun.Find("UIWin/imgIsNew"));
        Assert.Equal(DataController.LevelOpen, DataController.inst.getLevelState(2));
        Assert.Equal(1, DataController.inst.getAchievementsIsNew("01_1"));
        // Umeng calls are only logged here, so the log shows which analytics call the win made.
        Assert.Contains("[Umeng] GA.FinishLevel(1)", GameRun.log);

        Player.Execute("click UIWin/btnReplay");
        Player.Wait(0.1f);
        SpillTheFood();
        Player.Execute("drag saoba gouliangdishang");
        Player.Wait(0.6f);
        // Changing views 0.6 s after the sweep does not turn the win into a loss, unlike
        // ComingBackToTheSpillLosesAndOffersTips, where the spill is left unswept.
        Player.Execute("click BtnRight");
        Player.Execute("click BtnLeft");
        Player.Wait(2.5f);
        Assert.Null(GameRun.Find("UILose"));
        // A replayed ending no longer shows the new mark.
        Assert.Null(GameRun.Find("UIWin/imgIsNew"));
        Player.Execute("click UIWin/btnNext");
        Player.Wait(0.1f);
        // Next loads the following level through GameController, so the test reads its scene name
        // there.
        Assert.Equal("Level_02", GameController.inst.mLevelScenes.Scene);
    }

    [Fact]
    public void ComingBackToTheSpillLosesAndOffersTips()
    {
        // Android makes the game log its platform calls, which lets the last check of this step
        // see that losing made no request_intel call.
        EnterLevel(1, RuntimePlatform.Android);
        SpillTheFood();
        Player.Execute("click BtnRight");
        Player.Execute("click BtnLeft");
        Player.Wait(3.1f);
        AssertEnding("01_-1");
        Assert.NotNull(GameRun.Find("UILose/imgIsNew"));
        // A lose ending reached for the first time is stored with -1, where the win in
        // SweepingTheSpillWinsAndOpensLevel02 stored 1.
        Assert.Equal(-1, DataController.inst.getAchievementsIsNew("01_-1"));
        // Losing leaves level 2 locked.
        Assert.Equal(DataController.LevelLocked, DataController.inst.getLevelState(2));
        Assert.Contains("[Umeng] GA.FailLevel(1)", GameRun.log);
        Assert.DoesNotContain(GameRun.log, l => l.Contains("request_intel"));

        // The lose popup opens the tips panel of the same level.
        Player.Execute("click UILose/btnShowTips");
        Assert.NotNull(GameRun.Find("UI_UIQuestion/btnTip01"));
        Player.Execute("click UI_UIQuestion/btnClose");
        Player.Execute("click UILose/btnBack");
        Player.Wait(0.1f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Opens the cabinet and takes the scissors.
    /// </summary>
    static void TakeTheScissorsLiuYiLiu()
    {
        Player.Execute("click guizi");
        Player.Execute("click jiandao");
        Player.Wait(0.6f);
    }

    [Fact]
    public void LeashingTheDogWinsLevel02()
    {
        // The milk tea goes to Sister before the scissors, rope and collar, and the leash goes on
        // the dog last.
        EnterLevel(2);
        Player.Execute("click naicha");
        Player.Wait(0.6f);
        Player.Execute("drag naicha jiejie");
        TakeTheScissorsLiuYiLiu();
        Player.Execute("drag jiandao guagou");
        Player.Wait(0.6f);
        Player.Execute("drag shengzi shengziwithxiangquan");
        Player.Wait(0.6f);
        Player.Execute("click shengziwithxiangquan");
        Player.Wait(0.6f);
        Player.Execute("drag shengziwithxiangquan dogidle");
        Player.Wait(3.1f);
        AssertEnding("02_1");
    }

    [Fact]
    public void TheDoorOrTheScissorsOnClothesOrDogLoseLevel02()
    {
        // Each ending starts from a new EnterLevel, which restarts the game and saved state, so
        // the three losses do not affect one another.
        EnterLevel(2);
        Player.Execute("click door");
        Player.Wait(3.1f);
        AssertEnding("02_-1");

        EnterLevel(2);
        TakeTheScissorsLiuYiLiu();
        Player.Execute("drag jiandao yigui");
        Player.Wait(3.1f);
        AssertEnding("02_-2");

        EnterLevel(2);
        TakeTheScissorsLiuYiLiu();
        Player.Execute("drag jiandao dogidle");
        Player.Wait(3.1f);
        AssertEnding("02_-3");
    }

    [Fact]
    public void AFifthItemStaysInTheSceneOfLevel02()
    {
        EnterLevel(2);
        // The backpack holds four items: the fifth click shows the ItemsMoreThanFour message and
        // the jeans stay in the scene.
        foreach (string item in new[] { "naicha", "qunzi01", "qunzi02", "qunzi03", "niuzaiku" })
            Player.Execute("click " + item);
        Assert.Equal(DataController.inst.getLocalValue("ItemsMoreThanFour"), GameRun.Find("UIYes/lblContent").text);
        Player.Wait(0.6f);
        Assert.Equal(new[] { "naicha", "qunzi01", "qunzi02", "qunzi03" }, BackPack());
        Assert.NotNull(GameRun.Find("Content/niuzaiku"));
    }

    /// <summary>
    /// Puts the sausage from the fridge in the microwave, closes it, plugs in the microwave's socket
    /// (Content/9; the fridge has a socket of the same name), taps the clock and opens the microwave.
    /// </summary>
    static void HeatTheSausageBingXiangCangGou(int taps)
    {
        Player.Execute("click bingxiangdown");
        Player.Execute("click huotuichang");
        Player.Wait(0.6f);
        Player.Execute("drag huotuichang weibolu");
        Player.Wait(0.6f);
        Player.Execute("click weibolu");
        Player.Execute("click Content/9");
        // Tap counts decide the ending: three taps win level 3 and four lose it.
        for (int i = 0; i < taps; i++)
            Player.Execute("click clock");
        Player.Execute("click weibolu");
        Player.Wait(3.1f);
    }

    [Fact]
    public void ThreeClockTapsWinLevel03()
    {
        EnterLevel(3);
        HeatTheSausageBingXiangCangGou(3);
        AssertEnding("03_1");
    }

    [Fact]
    public void FourClockTapsLoseLevel03()
    {
        EnterLevel(3);
        HeatTheSausageBingXiangCangGou(4);
        AssertEnding("03_-1");
    }

    [Fact]
    public void FindingTheSixHuskiesWinsLevel04()
    {
        EnterLevel(4, RuntimePlatform.Android);
        Player.Execute("click BtnLeft");
        Player.Execute("click BtnRight");
        // On Android each view change logs one request_intel2 call, so left then right gives two.
        Assert.Equal(2, GameRun.log.Count(l => l.EndsWith("currentActivity.request_intel2()")));
        foreach (string dog in new[] { "n457", "n508", "n579", "n591", "n617", "n19" })
            Player.Execute("click " + dog);
        // The counter shows found dogs out of six, here 6/6 after the six clicks.
        Assert.Equal("6/6", GameRun.Find("UI2/n17").text);
        Player.Wait(3.1f);
        AssertEnding("04_1");
    }

    [Fact]
    public void RunningOutOfTimeLosesLevel04()
    {
        EnterLevel(4);
        // With no input for 24 s the level's timer has run out and the lose ending shows.
        Player.Wait(24);
        AssertEnding("04_-1");
    }

    /// <summary>
    /// Moves three eggs to the table and waits until the trick is over.
    /// </summary>
    static void MagicSisterTrick()
    {
        foreach (string egg in new[] { "n_101", "n_102", "n_103" })
            Player.Execute("click " + egg);
        Player.Wait(3.1f);
    }

    [Fact]
    public void TheEggLeftInPlaceWinsLevel05()
    {
        EnterLevel(5);
        MagicSisterTrick();
        Player.Execute("click n_104");
        // The winning trick takes longer than the losing one, so the wait is 4.6 s instead of the
        // usual 3.1 s.
        Player.Wait(4.6f);
        AssertEnding("05_1");
    }

    [Fact]
    public void AnEggOnTheTableLosesLevel05()
    {
        EnterLevel(5);
        MagicSisterTrick();
        Player.Execute("click n_106");
        Player.Wait(3.1f);
        AssertEnding("05_-1");
    }

    [Fact]
    public void FillingTheSafeAndGivingTheHamWinsLevel06()
    {
        EnterLevel(6);
        // Opening the fridge and the wardrobe exposes shapes kept in them, so each click comes
        // before the shape inside.
        foreach (string item in new[] { "bingxiangup", "itemYuan", "yigui", "itemFang", "itemSanJiao", "itemDuoBian02" })
            Player.Execute("click " + item);
        foreach (string shape in new[] { "itemYuan", "itemFang", "itemSanJiao", "itemDuoBian02" })
        {
            // Each shape waits a second so it has landed in the backpack before it is dragged to
            // the safe.
            Player.Wait(1);
            Player.Execute("drag " + shape + " baoxiangui");
        }
        Player.Execute("click chatou");
        // With the socket plugged in, clicking the filled safe opens it and exposes the ham given
        // to the dog.
        Player.Execute("click baoxiangui");
        GiveAndWait("huotui", "dogidle");
        AssertEnding("06_1");
    }

    [Fact]
    public void FeedingTheDogThePolygonLosesLevel06()
    {
        EnterLevel(6);
        // The polygon goes straight to the dog without the safe, which is a loss.
        GiveAndWait("itemDuoBian02", "dogidle");
        AssertEnding("06_-1");
    }

    [Fact]
    public void FeedingTheDogTheShrinkingMushroomWinsLevel07()
    {
        EnterLevel(7);
        GiveAndWait("suoxiaogu", "dogidle");
        AssertEnding("07_1");
    }

    [Fact]
    public void PokingTheMouseHoleOrFeedingThePoisonMushroomLosesLevel07()
    {
        EnterLevel(7);
        Player.Execute("click laoshudong");
        Player.Wait(3.1f);
        AssertEnding("07_-1");

        EnterLevel(7);
        // The fridge must be opened first to expose the poison mushroom.
        Player.Execute("click bingxiangdown");
        GiveAndWait("dumogu", "dogidle");
        AssertEnding("07_-2");
    }

    /// <summary>
    /// Level 08: takes the waters from the fridge, the wardrobe and the cabinet and gives all
    /// three to the dog, which then pees.
    /// </summary>
    static void ChuWuGuanWatersToTheDog()
    {
        foreach (string step in new[] { "bingxiangdown", "water01", "yigui", "water02", "guizi", "water03" })
            Player.Execute("click " + step);
        // The three waters are still flying, so one second passes before the first drag, and one
        // after each drag.
        Player.Wait(1);
        foreach (string water in new[] { "water01", "water02", "water03" })
        {
            Player.Execute("drag " + water + " dogidle");
            Player.Wait(1);
        }
    }

    [Fact]
    public void MoppingThePeeBeforeOpeningTheJarWinsLevel08()
    {
        EnterLevel(8);
        ChuWuGuanWatersToTheDog();
        Player.Execute("click tuoba");
        Player.Wait(1);
        // The mop must clean the pee before the jar is clicked; clicking the jar over the pee
        // loses with 08_-2.
        Player.Execute("drag tuoba gouniao");
        Player.Wait(2.1f);
        Player.Execute("click chuwuguan");
        Player.Wait(3.1f);
        AssertEnding("08_1");
    }

    [Fact]
    public void OpeningTheJarTooEarlyOrOverThePeeLosesLevel08()
    {
        EnterLevel(8);
        Player.Execute("click chuwuguan");
        Player.Wait(3.1f);
        AssertEnding("08_-1");

        EnterLevel(8);
        ChuWuGuanWatersToTheDog();
        Player.Execute("click chuwuguan");
        Player.Wait(3.1f);
        AssertEnding("08_-2");
    }

    [Fact]
    public void TappingTheBoyOnceThenTheTileWinsLevel09()
    {
        EnterLevel(9);
        // Exactly one tap on the boy before the tile wins; a second tap loses with 09_-1.
        Player.Execute("click boyqiangqiangstand");
        Player.Wait(1.1f);
        GiveAndWait("majiangsitong", "dogidle");
        AssertEnding("09_1");
    }

    [Fact]
    public void TheTileTooEarlyOrTwoTapsLoseLevel09()
    {
        EnterLevel(9);
        Player.Execute("click boyqiangqiangstand");
        Player.Wait(1.1f);
        Player.Execute("click boyqiangqiangstand");
        Player.Wait(3.1f);
        AssertEnding("09_-1");

        EnterLevel(9);
        GiveAndWait("majiangsitong", "dogidle");
        AssertEnding("09_-2");
    }

    /// <summary>
    /// Gives the boy the drone controller and the battery; the drone takes off.
    /// </summary>
    static void FlyTheWuRenJi()
    {
        Player.Execute("click wurenjiyaokong");
        Player.Wait(1);
        // The drags address the backpack copy by path, as the target is picked from the backpack.
        Player.Execute("drag BackPack/wurenjiyaokong boystand");
        Player.Wait(1);
        Player.Execute("click dianchi");
        Player.Wait(1);
        Player.Execute("drag BackPack/dianchi boyWithWuRenJiYaokong");
    }

    [Fact]
    public void LandingTheDroneOnItsPadBringsTheKeyAndWinsLevel10()
    {
        EnterLevel(10);
        Player.Execute("click guizi");
        Player.Execute("click yaokongqi");
        Player.Execute("click chatou");
        Player.Wait(1);
        // Each drop on the TV gives the remote back and shows the landing pad again.
        Player.Execute("drag BackPack/yaokongqi dianshiji");
        Player.Wait(1);
        Player.Execute("drag BackPack/yaokongqi dianshiji");
        Player.Wait(1);
        // The landing pad, by index: the pad in the scene shows an image of the same name above it.
        Player.Execute("click Content/22");
        Player.Wait(1);
        // Assert.Single with a value checks that exactly one backpack entry is the landing pad.
        Assert.Single(BackPack(), "tingjiping");
        Player.Execute("drag BackPack/tingjiping tingjipingInScene");
        Player.Wait(1);
        // The drone is flown only after the landing pad is placed; without it the drone crashes,
        // as TheDroneWithoutItsPadCrashesAndLosesLevel10 shows.
        FlyTheWuRenJi();
        Player.Wait(1);
        Player.Execute("click yaoshi");
        Player.Wait(1);
        Player.Execute("drag BackPack/yaoshi mamafindyaoshi");
        Player.Wait(3.1f);
        AssertEnding("10_1");
    }

    [Fact]
    public void TheDroneWithoutItsPadCrashesAndLosesLevel10()
    {
        EnterLevel(10);
        FlyTheWuRenJi();
        Player.Wait(3.1f);
        AssertEnding("10_-1");
    }

    /// <summary>
    /// Tapes the easel, gives Sister the milk tea, dips her brush in the paint POT and draws with
    /// the PEN on the easel.
    /// </summary>
    static void PaintTheZiHuaXiang(string pot, string pen)
    {
        Player.Execute("click guizi");
        // The tape, by index: the tape animation holds an image of the same name above it.
        Player.Execute("click Content/12");
        Player.Wait(1);
        Player.Execute("drag BackPack/jiaodai huajiabroken");
        Player.Wait(1);
        Player.Execute("click naicha");
        Player.Wait(1);
        Player.Execute("drag BackPack/naicha jiejie");
        Player.Wait(1);
        Player.Execute("click colorpen");
        Player.Wait(1);
        Player.Execute("drag BackPack/colorpen " + pot);
        Player.Wait(1);
        Player.Execute("click " + pen);
        Player.Wait(1);
        // The pen is dropped on the fixed easel, which the tape made from the broken one.
        Player.Execute("drag BackPack/" + pen + " huajiafixed");
        Player.Wait(3.1f);
    }

    [Fact]
    public void PaintingInBlueOnTheFixedEaselWinsLevel11()
    {
        EnterLevel(11);
        PaintTheZiHuaXiang("yanliaolanse", "colorpenblue");
        AssertEnding("11_1");
    }

    [Fact]
    public void WrongPaintOrSisterKeepingHerBrushLosesLevel11()
    {
        EnterLevel(11);
        // Changing views left and then right with no other step also gives 11_-1, the same ending
        // as the wrong paint colours below.
        Player.Execute("click BtnLeft");
        Player.Execute("click BtnRight");
        Player.Wait(3.1f);
        AssertEnding("11_-1");
        EnterLevel(11);
        PaintTheZiHuaXiang("yanliaoheise", "colorpenblack");
        AssertEnding("11_-1");
        EnterLevel(11);
        PaintTheZiHuaXiang("yanliaofense", "colorpenfense");
        AssertEnding("11_-1");
    }

    [Fact]
    public void Level12MaskForSisterThenShoeMoneyWins()
    {
        EnterLevel(12);
        Player.Execute("click guizi");
        Player.Execute("click kouzhao");
        Player.Wait(1);
        Player.Execute("drag kouzhao jiejiesitidle");
        Player.Wait(1);
        // The shoe money wins only after Sister has the mask; given alone it loses with 12_-2.
        GiveAndWait("xieziWithMoney", "boystand");
        AssertEnding("12_1");
    }

    [Fact]
    public void Level12LipstickShoeMoneyOrFakeMoneyLose()
    {
        EnterLevel(12);
        GiveAndWait("kouhong", "boystand");
        AssertEnding("12_-1");
        EnterLevel(12);
        GiveAndWait("xieziWithMoney", "boystand");
        AssertEnding("12_-2");
        EnterLevel(12);
        GiveAndWait("qiantiao", "boystand");
        // The IOU goes to the boy first and the fake money second, which ends with 12_-3.
        GiveAndWait("moneyfake", "boystand");
        AssertEnding("12_-3");
    }

    [Fact]
    public void Level13SewingTheBittenPillowAfterTheLeftViewWins()
    {
        EnterLevel(13);
        Player.Execute("click zhenxianbao");
        // The needle kit is picked up, then the views change left and right so the bitten pillow
        // appears before the kit is used on it.
        Player.Execute("click BtnLeft");
        Player.Execute("click BtnRight");
        Player.Wait(1);
        Player.Execute("drag zhenxianbao zennoriaBroken");
        Player.Wait(3.1f);
        AssertEnding("13_1");
    }

    [Fact]
    public void Level13BackFromTheRightAfterTheBiteLoses()
    {
        EnterLevel(13);
        // The same view changes in the other order, right then left, lose the level.
        Player.Execute("click BtnRight");
        Player.Execute("click BtnLeft");
        Player.Wait(3.1f);
        AssertEnding("13_-1");
    }

    [Fact]
    public void Level14KitFromTheTvPatchesTheHoleAndWins()
    {
        EnterLevel(14);
        // Player.Execute also runs wait lines, so steps and waits share one list here.
        foreach (string step in new[] { "click saoba", "click naicha", "wait 1", "drag saoba yaokongqi", "wait 1",
            "click yaokongqi", "click chatou", "wait 1", "drag yaokongqi dianshiji", "click zhenxianbao", "wait 1",
            "click BtnRight", "drag naicha jiejie", "wait 1", "click BtnLeft", "drag zhenxianbao brokenhole", "wait 3.1" })
            Player.Execute(step);
        AssertEnding("14_1");
    }

    [Fact]
    public void Level14MomOrSisterFindsTheMessAndLoses()
    {
        EnterLevel(14);
        // Left then right ends with 14_-1 and right then left with 14_-2, so the order of the
        // views picks the ending.
        Player.Execute("click BtnLeft");
        Player.Execute("click BtnRight");
        Player.Wait(3.1f);
        AssertEnding("14_-1");
        EnterLevel(14);
        Player.Execute("click BtnRight");
        Player.Execute("click BtnLeft");
        Player.Wait(3.1f);
        AssertEnding("14_-2");
    }

    [Fact]
    public void EarphonesForSisterWinLevel15()
    {
        EnterLevel(15);
        Player.Execute("click bear");
        Player.Wait(1);
        Player.Execute("drag erji jiejie_xuexi");
        Player.Wait(2.1f);
        // The earphones alone do not win: 2.1 s after them there is no win popup, and the chicken
        // given to the dog is still needed.
        Assert.Null(GameRun.Find("UIWin"));
        GiveAndWait("canjiaoji", "dogidle");
        AssertEnding("15_1");
    }

    [Fact]
    public void CameraOrNoisyChickenLoseLevel15()
    {
        EnterLevel(15);
        Player.Execute("click guizi");
        GiveAndWait("xiangji", "jiejie_xuexi");
        AssertEnding("15_-1");

        EnterLevel(15);
        // The chicken without the earphones first loses with 15_-2.
        GiveAndWait("canjiaoji", "dogidle");
        AssertEnding("15_-2");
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
        // The number of remote uses picks the TV channel: three win, one loses with 16_-1 and two
        // with 16_-2.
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
        AssertEnding("16_1");
    }

    [Fact]
    public void WrongChannelsOrThePoisonousMushroomLoseLevel16()
    {
        EnterLevel(16);
        TuneTheTVAndGoLeft16(1);
        AssertEnding("16_-1");

        EnterLevel(16);
        TuneTheTVAndGoLeft16(2);
        AssertEnding("16_-2");

        EnterLevel(16);
        Player.Execute("click guizi");
        // The cabinet must be opened first to expose the poison mushroom.
        GiveAndWait("dumogu", "dogidle");
        AssertEnding("16_-3");
    }

    static void GiveTheGumToTheBoy17()
    {
        Player.Execute("click guizi");
        GiveAndWait("kouxiangtang", "boysitonshafa");
    }

    [Fact]
    public void BagInTheBinBeforeTheGumWinsLevel17()
    {
        EnterLevel(17);
        Player.Execute("click suliaodai");
        Player.Wait(1);
        // The bag must be in the bin before the gum; the gum alone loses with 17_-1.
        Player.Execute("drag suliaodai lajitong");
        Player.Wait(1);
        GiveTheGumToTheBoy17();
        AssertEnding("17_1");
    }

    [Fact]
    public void GumWithoutTheBagLosesLevel17()
    {
        EnterLevel(17);
        GiveTheGumToTheBoy17();
        AssertEnding("17_-1");
    }

    [Fact]
    public void GivingSisterTheIphoneWinsLevel18()
    {
        EnterLevel(18);
        // This level's endings take a 4 s wait instead of the default 3.1 s.
        GiveAndWait("iphone", "jiejiewantiphone", 4);
        AssertEnding("18_1");
    }

    [Fact]
    public void FeedingTheBoyBananaOrCoconutLosesLevel18()
    {
        // Each fruit restarts the level, and each is paired with its own lose ending.
        foreach (var (fruit, ending) in new[] { ("bananer01", "18_-1"), ("coconut01", "18_-2") })
        {
            EnterLevel(18);
            GiveAndWait(fruit, "boysitonshafa", 4);
            AssertEnding(ending);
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
        AssertEnding("19_1");
    }

    [Fact]
    public void WakingMomTheHookOrThePaintbrushLosesLevel19()
    {
        // Each line list starts from a fresh level, and each ends with its own lose ending, 19_-1
        // to 19_-4.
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
            AssertEnding(ending);
        }
    }

    [Fact]
    public void TheDogRippingTheJeansWinsLevel20AndClosesChapter1()
    {
        EnterLevel(20);
        foreach (string line in new[] { "click niuzaiku", "wait 1", "drag niuzaiku dogidle", "wait 3.1" })
            Player.Execute(line);
        AssertEnding("20_1");

        Player.Execute("click UIWin/btnNext");
        Player.Wait(0.1f);
        // Winning the last level of chapter 1 and pressing Next plays the ManHua02 comic scene,
        // which returns to Main on its own within 11 s.
        Assert.Equal("ManHua02", SceneManager.GetActiveScene().name);
        Player.Wait(11);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
        Player.Execute("click btnStart");
        Player.Execute("click btnStartChapter2");
        // The first level of chapter 2 is open after chapter 1 is won, yet its two clicks only
        // show the Chapter2IsComingSoon message.
        Assert.Equal(DataController.LevelOpen, Page("glistLevels2/0"));
        Player.Execute("click glistLevels2/0");
        Player.Execute("click glistLevels2/0");
        Assert.Equal(DataController.inst.getLocalValue("Chapter2IsComingSoon"), GameRun.Find("UIYes/lblContent").text);
    }

    [Fact]
    public void TheDogRippingASkirtLosesLevel20()
    {
        EnterLevel(20);
        // A skirt given to the dog instead of the jeans loses level 20.
        foreach (string line in new[] { "click qunzi02", "wait 1", "drag qunzi02 dogidle", "wait 3.1" })
            Player.Execute(line);
        AssertEnding("20_-1");
    }
}
