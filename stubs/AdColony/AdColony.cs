// Stand-in for the AdColony ad service's Unity plug-in (an ad service is not rebuilt here). It
// behaves as a network that fills every configured zone: an ad shown stays open until the viewer
// closes it (CloseAd, called by a host or a test), and only then is the result reported.
using System;
using System.Collections.Generic;

public static class AdColony
{
    private static readonly List<string> s_zones = new List<string>();

    /// <summary>The zone whose ad is open, or null.</summary>
    public static string ShowingZone { get; private set; }
    private static bool s_showingRewarded;

    /// <summary>An interstitial (video) ad was closed.</summary>
    public static event Action OnVideoFinished;
    /// <summary>A rewarded ad was closed: true when watched to the end, false when skipped.</summary>
    public static event Action<bool> OnV4VCResult;

    public static void Configure(string appId, params string[] zoneIds)
    {
        s_zones.Clear();
        s_zones.AddRange(zoneIds);
    }

    public static bool IsVideoAvailable(string zoneId)
    {
        return ShowingZone == null && s_zones.Contains(zoneId);
    }

    public static bool IsV4VCAvailable(string zoneId)
    {
        return IsVideoAvailable(zoneId);
    }

    public static void ShowVideoAd(string zoneId)
    {
        Show(zoneId, false);
    }

    public static void ShowV4VC(bool showPopup, string zoneId)
    {
        Show(zoneId, true);
    }

    /// <summary>The viewer closes the open ad, having watched it to the end or not.</summary>
    public static void CloseAd(bool watched)
    {
        if (ShowingZone == null)
        {
            return;
        }
        ShowingZone = null;
        if (s_showingRewarded)
        {
            OnV4VCResult?.Invoke(watched);
        }
        else
        {
            OnVideoFinished?.Invoke();
        }
    }

    private static void Show(string zoneId, bool rewarded)
    {
        if (IsVideoAvailable(zoneId))
        {
            ShowingZone = zoneId;
            s_showingRewarded = rewarded;
        }
    }
}
