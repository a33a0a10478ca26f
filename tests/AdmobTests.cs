using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// Admob and the stand-ins keep their state in statics: the tests stay in one class, so that none runs
// beside another, and none depends on what an earlier one left.
public class AdmobTests
{
    static Admob NewAdmob()
    {
        return new GameObject("Admob").AddComponent<Admob>();
    }

    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    static void SetStatic(Type type, string name, object value)
    {
        type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
    }

    [Fact]
    public void StartKeepsTheFirstInstancePreloadsAdsAndInitialisesTheSdkOnce()
    {
        // As at launch: the SDK is not initialised and has no listener and no video loaded.
        SetStatic(typeof(Admob), "applovinIsIntialized", false);
        SetStatic(typeof(AppLovin), "listener", null);
        SetStatic(typeof(AppLovin), "rewardedLoaded", false);
        Admob before = Admob.Instance;
        Admob first = null;
        Assert.Contains("onAppLovinEventReceived LOADEDREWARDED", Output(() => first = NewAdmob()));
        // The newest "Admob" holds no listener while the loaded ads are used up.
        new GameObject("Admob");
        AppLovin.ShowInterstitial();
        AppLovin.ShowRewardedInterstitial();
        Admob second = null;

        string output = Output(() => second = NewAdmob());

        Assert.Same(before ?? first, Admob.Instance);
        Assert.NotSame(second, Admob.Instance);
        Assert.True(AppLovin.HasPreloadedInterstitial());
        Assert.True(second.isRewardVideoAvailable());
        Assert.DoesNotContain("SDK initialised", output);
    }

    [Fact]
    public void BannerIsShownAtItsPositionAndHidden()
    {
        Admob admob = NewAdmob();

        Assert.Contains("banner shown at (-10000, -40000)", Output(() => admob.bannerVisisble(true)));
        Assert.Contains("banner hidden", Output(() => admob.bannerVisisble(false)));
    }

    [Fact]
    public void EverySecondInterstitialCallShowsALoadedAdOrRequestsOne()
    {
        Admob admob = NewAdmob();
        SetStatic(typeof(Admob), "interstialCnt", 0);

        admob.showInterstitialAd();
        Assert.True(AppLovin.HasPreloadedInterstitial());
        admob.showInterstitialAd();
        Assert.False(AppLovin.HasPreloadedInterstitial());
        admob.showInterstitialAd();
        admob.showInterstitialAd();
        Assert.True(AppLovin.HasPreloadedInterstitial());

        // Past 11 the counter starts again at 1: the calls at 11 and 1 both only roll.
        SetStatic(typeof(Admob), "interstialCnt", 10);
        admob.showInterstitialAd();
        admob.showInterstitialAd();
        Assert.True(AppLovin.HasPreloadedInterstitial());
        admob.showInterstitialAd();
        Assert.False(AppLovin.HasPreloadedInterstitial());
    }

    [Fact]
    public void InterstitialCallsOpenThePromoPopupOnARollOfTwo()
    {
        Admob admob = NewAdmob();
        // Unassigned, the popup's roll throws inside showInterstitialAd, which catches it.
        for (int i = 0; i < 40; i++)
        {
            admob.showInterstitialAd();
        }

        GameObject popupObject = new GameObject("EvlaRixPromoBanner");
        popupObject.SetActive(false);
        admob.evlarixPopup = popupObject.AddComponent<EvlaRixPromoBanner>();
        for (int i = 0; i < 100 && !popupObject.activeSelf; i++)
        {
            admob.showInterstitialAd();
        }
        Assert.True(popupObject.activeSelf);
    }

    [Fact]
    public void RewardVideoCompletesOnceAndTheNextOneLoads()
    {
        Admob admob = NewAdmob();
        int completed = 0, closed = 0, available = 0;
        admob.OnRewardCompleted += (sender, e) => completed++;
        admob.OnRewardClosed += (sender, e) => closed++;
        admob.OnRewardAvailable += (sender, e) => available++;

        // With no video shown, a failed load reports no close.
        admob.onAppLovinEventReceived("LOADREWARDEDFAILED");
        Assert.True(admob.isRewardVideoAvailable());
        admob.showRewardVideo();

        Assert.Equal(1, completed);
        Assert.Equal(0, closed);
        Assert.Equal(1, available);
        Assert.True(admob.isRewardVideoAvailable());
    }

    [Theory]
    [InlineData("REWARDAPPROVEDINFO", 1, 0)]
    [InlineData("LOADREWARDEDFAILED", 0, 1)]
    [InlineData("HIDDENREWARDED", 0, 1)]
    public void TheFirstSdkEventAfterAShowDecidesWhichEventFires(string first, int completed, int closed)
    {
        Admob admob = NewAdmob();
        int completedCount = 0, closedCount = 0;
        admob.OnRewardCompleted += (sender, e) => completedCount++;
        admob.OnRewardClosed += (sender, e) => closedCount++;
        // The newest "Admob" holds no listener, so this test sends the SDK's events itself.
        new GameObject("Admob");
        admob.showRewardVideo();
        Assert.False(admob.isRewardVideoAvailable());

        admob.onAppLovinEventReceived(first);
        admob.onAppLovinEventReceived("REWARDAPPROVEDINFO");
        admob.onAppLovinEventReceived("LOADREWARDEDFAILED");
        admob.onAppLovinEventReceived("HIDDENREWARDED");

        Assert.Equal(completed, completedCount);
        Assert.Equal(closed, closedCount);
        Assert.True(admob.isRewardVideoAvailable());
    }
}
