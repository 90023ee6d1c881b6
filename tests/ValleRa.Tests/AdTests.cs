using System;
using com.amazon.mas.cpt.ads;
using GoogleMobileAds.Api;
using UnityEngine;
using ValleRa;
using Xunit;

public class AdTests : IDisposable
{
    /// <summary>
    /// The rewarded manager is expected to show exactly this zone, as RewardedAdPaysOnceWhenWatched
    /// asserts through AdColony.ShowingZone.
    /// </summary>
    private const string RewardedZone = "YOUR_ADCOLONY_REWARDED_ZONE_ID";

    public AdTests()
    {
        Host();
    }

    /// <summary>
    /// Screen height 640, a local-area network and a clock at 1000 s are the conditions the other
    /// tests change one at a time to block ads.
    /// </summary>
    private static void Host()
    {
        Screen.height = 640;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Time.realtimeSinceStartup = 1000;
        // With Amazon on, all three networks take part in the rotation;
        // AFailedLoadFallsBackToTheNextNetwork turns it off so that Amazon fails at once.
        AdSettings.useAmazonAds = true;
    }

    /// <summary>
    /// Undoes everything a test may leave behind: a pending Google load, any showing ad, the
    /// managers' state, the free-ad limit (set back to 10), and the flags that the tests set.
    /// </summary>
    public void Dispose()
    {
        InterstitialAd.FailLoad();
        InterstitialAd.NoFill = false;
        CloseAll();
        AdManagerContainer.ShutdownAds();
        AdManagerContainer.SetFreeAdLimit(10);
        RewardedAdManagerContainer.Shutdown();
        AdSettings.useAmazonAds = false;
        fyb60f0o.eab6m6a7 = false;
    }

    [Fact]
    public void InterstitialsRotateOverTheNetworks()
    {
        // The second ad must come from the network after the first in the cycle gmaf, amzf, adcl,
        // with wraparound. For example, a first "adcl" is index 2, and (2 + 1) % 3 = 0 gives
        // "gmaf".
        AdManagerContainer.InitAds();
        AdManagerContainer.ResumeProcess();
        Assert.True(AdManagerContainer.IsAdReady());
        AdManagerContainer.AdvanceDay();
        string first = ShowingNetwork();
        Assert.NotNull(first);
        // The shown network turns ads off until the viewer closes it.
        Assert.False(AdManagerContainer.AreAdsEnabled());
        CloseAll();
        Assert.True(AdManagerContainer.AreAdsEnabled());

        // Moving the clock on by the full gap is what allows ResumeProcess to load the next ad.
        Time.realtimeSinceStartup += AdManagerContainer.SecondsBetweenAds;
        AdManagerContainer.ResumeProcess();
        Assert.True(AdManagerContainer.IsAdReady());
        AdManagerContainer.AdvanceDay();
        string[] order = { "gmaf", "amzf", "adcl" };
        Assert.Equal(order[(Array.IndexOf(order, first) + 1) % 3], ShowingNetwork());
    }

    [Fact]
    public void InterstitialWaitsSixtySecondsAfterAShownAd()
    {
        AdManagerContainer.InitAds();
        AdManagerContainer.ResumeProcess();
        AdManagerContainer.AdvanceDay();
        CloseAll();
        AdManagerContainer.ResumeProcess();
        // One second short of the gap after a closed ad, the manager is not ready; the exact gap
        // makes it ready.
        Time.realtimeSinceStartup += AdManagerContainer.SecondsBetweenAds - 1;
        Assert.False(AdManagerContainer.IsAdReady());
        Time.realtimeSinceStartup += 1;
        Assert.True(AdManagerContainer.IsAdReady());
    }

    [Fact]
    public void NoInterstitialsOnSmallScreensOfflineOrUnderTheGameFlag()
    {
        // Each setting is applied alone, on state that Dispose and Host have just rebuilt: height
        // 479, no network, or fyb60f0o.eab6m6a7 set. Under each one, no load happens and nothing
        // shows.
        foreach (Action setting in new Action[] {
            () => Screen.height = 479,
            () => Application.internetReachability = NetworkReachability.NotReachable,
            () => fyb60f0o.eab6m6a7 = true })
        {
            Dispose();
            Host();
            setting();
            AdManagerContainer.InitAds();
            AdManagerContainer.ResumeProcess();
            Assert.False(AdManagerContainer.IsAdReady());
            AdManagerContainer.AdvanceDay();
            Assert.Null(ShowingNetwork());
        }
    }

    [Fact]
    public void AFailedLoadFallsBackToTheNextNetwork()
    {
        // NoFill makes the pending Google load fail once FailLoad is called. With Amazon off,
        // AdColony is the network left to show.
        InterstitialAd.NoFill = true;
        AdSettings.useAmazonAds = false;
        AdManagerContainer.InitAds();
        AdManagerContainer.ResumeProcess();
        // Readiness comes only after the pending Google request is resolved as failed.
        InterstitialAd.FailLoad();
        Assert.True(AdManagerContainer.IsAdReady());
        AdManagerContainer.AdvanceDay();
        Assert.Equal("adcl", ShowingNetwork());
        CloseAll();

        // After AdColony, the last network, the cycle starts again at Google: its load waits,
        // then fails, and Amazon (not registered) fails at once.
        Time.realtimeSinceStartup += AdManagerContainer.SecondsBetweenAds;
        AdManagerContainer.ResumeProcess();
        // Google's load is still pending here, so the manager waits and does not skip ahead.
        Assert.False(AdManagerContainer.IsAdReady());
        InterstitialAd.FailLoad();
        Assert.True(AdManagerContainer.IsAdReady());
        AdManagerContainer.AdvanceDay();
        Assert.Equal("adcl", ShowingNetwork());
    }

    [Fact]
    public void LoadingStopsAfterTheFreeAdLimit()
    {
        // With a limit of one, the single shown ad uses it up, and no later load starts even after
        // the gap.
        AdManagerContainer.SetFreeAdLimit(1);
        AdManagerContainer.InitAds();
        AdManagerContainer.ResumeProcess();
        AdManagerContainer.AdvanceDay();
        CloseAll();
        Time.realtimeSinceStartup += AdManagerContainer.SecondsBetweenAds;
        AdManagerContainer.ResumeProcess();
        Assert.False(AdManagerContainer.IsAdReady());
    }

    [Fact]
    public void RewardedAdPaysOnceWhenWatched()
    {
        // GetAdResult gives 0 while the ad is pending, 1 once after a watched close, and then 0
        // again, because reading the result consumes it.
        RewardedAdManagerContainer.Init();
        RewardedAdManagerContainer.RequestAd();
        Assert.True(RewardedAdManagerContainer.IsAdReady());
        RewardedAdManagerContainer.ShowAdWithPopup();
        Assert.Equal(RewardedZone, AdColony.ShowingZone);
        Assert.Equal(0, RewardedAdManagerContainer.GetAdResult());
        AdColony.CloseAd(true);
        Assert.Equal(1, RewardedAdManagerContainer.GetAdResult());
        Assert.Equal(0, RewardedAdManagerContainer.GetAdResult());
    }

    [Fact]
    public void RewardedAdRules()
    {
        // Only on a local-area network.
        Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
        RewardedAdManagerContainer.Init();
        Assert.False(RewardedAdManagerContainer.IsInitialized());

        // Skipped: dismissed.
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        RewardedAdManagerContainer.Init();
        RewardedAdManagerContainer.RequestAd();
        RewardedAdManagerContainer.ShowAdWithPopup();
        AdColony.CloseAd(false);
        Assert.Equal(-1, RewardedAdManagerContainer.GetAdResult());

        // Shown without the popup: watching it gives no reward.
        RewardedAdManagerContainer.Init();
        RewardedAdManagerContainer.RequestAd();
        RewardedAdManagerContainer.ShowAdWithoutPopup();
        AdColony.CloseAd(true);
        Assert.Equal(0, RewardedAdManagerContainer.GetAdResult());
    }

    /// <summary>
    /// The fakes are checked in the order Google, Amazon, AdColony, and the first one showing wins.
    /// If none is showing, the result is null.
    /// </summary>
    private static string ShowingNetwork()
    {
        if (InterstitialAd.Showing != null) return "gmaf";
        if (AmazonMobileAdsImpl.Showing) return "amzf";
        if (AdColony.ShowingZone != null) return "adcl";
        return null;
    }

    /// <summary>
    /// AdColony is closed as not watched, so closing never pays a pending rewarded ad.
    /// </summary>
    private static void CloseAll()
    {
        InterstitialAd.CloseAd();
        AmazonMobileAdsImpl.CloseAd();
        AdColony.CloseAd(false);
    }
}
