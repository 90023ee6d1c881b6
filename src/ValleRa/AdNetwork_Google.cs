/*
 * Interstitial network over the Google Mobile Ads InterstitialAd, one per instance, identified as
 * gmaf. Opening is reported to AdManagerContainer as not dismissed; closing or leaving the app is
 * reported as dismissed, which re-enables ads. Destroy unsubscribes every handler before
 * destroying the ad.
 */
using System;
using GoogleMobileAds.Api;

namespace ValleRa
{
  public class AdNetwork_Google : AdNetworkBase
  {
    private const string AdUnitId =
      "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

    private InterstitialAd m_interstitial;

    public AdNetwork_Google()
    {
      m_networkId = "gmaf";
      m_interstitial = new InterstitialAd(AdUnitId);
      if (m_interstitial != null)
      {
        m_interstitial.OnAdLoaded += HandleInterstitialLoaded;
        m_interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
        m_interstitial.OnAdOpening += HandleInterstitialOpened;
        m_interstitial.OnAdClosed += HandleInterstitialClosed;
        m_interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;
      }
    }

    public override void Destroy()
    {
      if (m_interstitial != null)
      {
        m_interstitial.OnAdLoaded -= HandleInterstitialLoaded;
        m_interstitial.OnAdFailedToLoad -= HandleInterstitialFailedToLoad;
        m_interstitial.OnAdOpening -= HandleInterstitialOpened;
        m_interstitial.OnAdClosed -= HandleInterstitialClosed;
        m_interstitial.OnAdLeavingApplication -= HandleInterstitialLeftApplication;
        m_interstitial.Destroy();
        m_interstitial = null;
      }
    }

    /// <summary>
    /// ResetState clears both flags before the show, so the next RequestAd can start a fresh load.
    /// </summary>
    public override void ShowAd()
    {
      ResetState();
      try
      {
        m_interstitial.Show();
      }
      catch
      {
      }
    }

    /// <summary>
    /// isLoading is set only after LoadAd returns without throwing. A throw leaves it false, which
    /// the manager counts as an immediate failure.
    /// </summary>
    public override void RequestAd()
    {
      if (m_interstitial != null && ! isLoading && !m_isLoaded)
      {
        try
        {
          AdRequest request = new AdRequest.Builder().Build();
          m_interstitial.LoadAd(request);
          isLoading = true;
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// base.CanShowAd needs the loaded event to have come back through
    /// AdManagerContainer.OnAdLoaded, on top of the SDK's IsLoaded.
    /// </summary>
    public override bool CanShowAd()
    {
      return m_interstitial != null && base.CanShowAd() && m_interstitial.IsLoaded();
    }
    
    #region // Google Ad Delegates
    private void HandleInterstitialLoaded (object sender, EventArgs args)
    {
      AdManagerContainer.OnAdLoaded (m_networkId);
    }
    
    private void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args)
    {
      AdManagerContainer.OnAdFailedToLoad(m_networkId);
    }
    
    private void HandleInterstitialOpened (object sender, EventArgs args)
    {
      AdManagerContainer.OnAdFinished(false, m_networkId);
    }
    
    private void HandleInterstitialClosed (object sender, EventArgs args)
    {
      AdManagerContainer.OnAdFinished(true, m_networkId);
    }
    
    private void HandleInterstitialLeftApplication (object sender, EventArgs args)
    {
      AdManagerContainer.OnAdFinished(true, m_networkId);
    }
    #endregion
  }//~AdNetwork_Google
}
