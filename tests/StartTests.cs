/*
 * Checks the boot sequence and the platform bridges. A first run shows the logo with the version,
 * writes the initial Prefs and goes AppEnter → Help at about 2 s, or AppEnter → Main once Help has
 * been seen. The bridge test checks that activity calls are logged only on Android, while the
 * analytics call is logged on every platform.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstRunShowsTheLogoThenTheHelp()
    {
        GameRun.Start();
        Assert.Equal("v " + Application.version, GameRun.Find("UILogo/LabelVersionNumber").text);
        Assert.True(Prefs.InitState);
        // The first 12 characters show level 1 saved in state 0 and level 2 in state 4.
        Assert.Equal("{\"1\":0,\"2\":4", Prefs.LevelsState.Substring(0, 12));
        Player.Wait(1.9f);
        Assert.Equal("AppEnter", SceneManager.GetActiveScene().name);
        Player.Wait(0.2f);
        Assert.Equal("Help", SceneManager.GetActiveScene().name);
        // UILogo is still up after Help loads and is gone 0.5 s later.
        Assert.NotNull(GameRun.Find("UILogo"));
        Player.Wait(0.5f);
        Assert.Null(GameRun.Find("UILogo"));
    }

    [Fact]
    public void HelpSeenGoesToTheMainMenu()
    {
        GameRun.Start(RuntimePlatform.LinuxPlayer, () => Prefs.IsHelpPlayed = true);
        Player.Wait(2.1f);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void BridgesReachTheActivityOnAndroidOnly()
    {
        foreach (RuntimePlatform platform in new[] { RuntimePlatform.Android, RuntimePlatform.LinuxPlayer })
        {
            GameRun.Start(platform);
            ETModel.rateController.instance.rateInUnity();
            exitController.instance.reqExit();
            exitController.instance.noInternet();
            ETModel.umengController.instance.StartLevel("1");
            adController.instance.request_intel();
            // Each entry is reduced to the method name, the text after its last '.' and before
            // '('. The Linux run being empty shows that GameRun.Start clears the log from the
            // Android run.
            string[] calls = GameRun.log.Where(l => l.StartsWith("[AndroidJavaObject]")).ToArray();
            if (platform == RuntimePlatform.Android)
            {
                // request_android_umengLogin comes before rateme, so StartLevel, called after
                // them, adds no activity call of its own.
                Assert.Equal(new[] { "request_android_umengLogin", "rateme", "exitCat2Game", "noInternet", "request_intel" },
                    calls.Select(c => c.Split('.').Last().Split('(')[0]));
            }
            else
            {
                Assert.Empty(calls);
            }
            Assert.Contains("[Umeng] GA.StartLevel(1)", GameRun.log);
        }
    }
}
