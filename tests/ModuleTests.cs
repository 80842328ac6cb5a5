using System;
using com.studio.shell.assist;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the scripts' static state, never run at once.
public class ModuleTests {
    [Fact]
    public void InitAndroidCustomAPISetsTheInstanceAndTheLastOneWins()
    {
        // With no instance set, isAdShow throws a NullReferenceException, so InitAndroidCustomAPI
        // must run first.
        AndroidCustomAPI.instance = null;
        Assert.Throws<NullReferenceException>(() => Module.isAdShow("revive"));
        Module.InitAndroidCustomAPI();
        AndroidCustomAPI first = AndroidCustomAPI.instance;
        Assert.Equal("AndroidCustomAPI", first.gameObject.name);
        // A second call replaces the instance rather than keeping the first.
        Module.InitAndroidCustomAPI();
        Assert.NotSame(first, AndroidCustomAPI.instance);
    }

    [Fact]
    public void OnlyFreePointsGrantsScore()
    {
        Module.InitAndroidCustomAPI();
        // Taken first because the score carries over between tests; from 500 this test expects
        // 1000.
        int score = ScoreManager.Instance.Score;
        // "freepoints" shows that the match is case-sensitive.
        foreach (string tag in new[] { "revive", "UNLOCK", "ONEMORE", "KEEP", "OPTIONS", "SHOP", "SKIP", "freepoints" })
        {
            Module.isAdShow(tag);
        }
        Assert.Equal(score, ScoreManager.Instance.Score);
        Module.isAdShow("FreePoints");
        Assert.Equal(score + 500, ScoreManager.Instance.Score);
    }

    [Fact]
    public void AdEventsReachTheSdk()
    {
        SDKAssist.events.Clear();
        Module.isAdShowFailed();
        Module.isAdShowWin();
        Module.isRemoveAds();
        Assert.Equal(new[] { "showFailed", "showWin", "onNoAd" }, SDKAssist.events);
    }

    [Fact]
    public void IsRewardLoadedAsksTheSdkOnAndroidOnly()
    {
        SDKAssist.loadedTags.Add("FreePoints");
        // The tag is loaded, yet this asserts false off Android.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Assert.False(Module.isRewardLoaded("FreePoints"));
        Application.platform = RuntimePlatform.Android;
        Assert.True(Module.isRewardLoaded("FreePoints"));
        Assert.False(Module.isRewardLoaded("revive"));
        // Restored so that later tests see the default platform.
        Application.platform = RuntimePlatform.LinuxPlayer;
    }

    [Fact]
    public void CoinPrices()
    {
        // Two tables: the string price at n equals the int price at n+1, so Str(0) and Int(1) are
        // both 10000. Out-of-range indices give "" or 0.
        Assert.Equal("10000Coins", Module.getCoinPriceStr(0));
        Assert.Equal("200000Coins", Module.getCoinPriceStr(5));
        Assert.Equal("", Module.getCoinPriceStr(6));
        Assert.Equal(10000, Module.getCoinPriceInt(1));
        Assert.Equal(200000, Module.getCoinPriceInt(6));
        Assert.Equal(0, Module.getCoinPriceInt(0));
    }

    [Fact]
    public void ThrowNullThrows()
    {
        Assert.Throws<NullReferenceException>(() => Module.ThrowNull());
    }
}
