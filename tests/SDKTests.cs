/*
 * Captures console output, where the stub engine prints log lines and Java calls, to check the
 * health notice, the Android calls and the PC reward.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class SDKTests
{
    private readonly StringWriter output = new StringWriter();

    public SDKTests()
    {
        // xUnit makes a new instance per test, so each test starts with an empty writer.
        Console.SetOut(this.output);
    }

    [Fact]
    public void HealthNoticeHidesOnlyWhenFirstOpenedThenShowsNativeAd()
    {
        GameObject first = new GameObject("UIHealthGame");
        first.AddComponent<UIHealthGame>();
        GameObject second = new GameObject("UIHealthGame");
        second.AddComponent<UIHealthGame>();
        // Gives work the notices scheduled through Invoke, which runs on another thread after its
        // delay, time to finish.
        Thread.Sleep(3500);
        Assert.False(first.activeSelf);
        Assert.True(second.activeSelf);
        Assert.Contains("Native--->", this.output.ToString());
    }

    [Fact]
    public void AndroidReachesActivityAndRewardsOnlyWhenItAnswers()
    {
        Application.platform = RuntimePlatform.Android;
        SDKManager manager = new GameObject("SDKManager").AddComponent<SDKManager>();
        // Reset since platform is static; the calls below still expect Android, so the manager
        // must read the platform when created.
        Application.platform = RuntimePlatform.WindowsPlayer;
        bool rewarded = false;
        manager.VideoCallBack(string.Empty);
        manager.Inter();
        manager.Video(() => rewarded = true);
        Assert.False(rewarded);
        manager.VideoCallBack(string.Empty);
        Assert.True(rewarded);
        manager.Native(2);
        manager.Pay();
        manager.ExitGame();
        Assert.Equal("Java showInterAd() Java showVideoAd() Java showNativeAd(2) Java doPay() Java exitGame()", this.output.ToString().ReplaceLineEndings(" ").Trim());
    }

    [Fact]
    public void PCRewardsVideoAtOnce()
    {
        bool rewarded = false;
        SDKManager.GetInstance().Video(() => rewarded = true);
        Assert.True(rewarded);
    }
}
