/*
 * Interstitial network over the IAmazonMobileAds API. Each event handler forwards to
 * AdManagerContainer only when the SDK reports the event's ad as equal to this network's
 * interstitial. A show the SDK refuses is reported as a dismissal, so the manager re-enables ads.
 */
using com.amazon.mas.cpt.ads;

namespace ValleRa
{
  /// <summary>
  /// Listeners are registered only when AdSettings.useAmazonAds is set; without them every request
  /// and show is skipped.
  /// </summary>
  public class AdNetwork_Amazon : AdNetworkBase
  {
    private bool m_isRegistered;

    private IAmazonMobileAds m_ads;
    private Ad m_interstitial;

    public AdNetwork_Amazon()
    {
      m_networkId = "amzf";

      if (AdSettings.useAmazonAds)
      {
        m_ads = AmazonMobileAdsImpl.Instance;
        if (m_ads != null)
        {
          m_ads.AddAdLoadedListener (HandleAdLoaded);
          m_ads.AddAdFailedToLoadListener (HandleAdFailedToLoad);
          m_ads.AddAdDismissedListener (HandleAdDismissed);
          m_isRegistered = true;
        }
      }
    }

    /// <summary>
    /// Removes the listeners added in the constructor and clears the registered flag, which stops
    /// further requests.
    /// </summary>
    public override void Destroy()
    {
      if (m_isRegistered)
      {
        m_ads.RemoveAdLoadedListener (HandleAdLoaded);
        m_ads.RemoveAdFailedToLoadListener (HandleAdFailedToLoad);
        m_ads.RemoveAdDismissedListener (HandleAdDismissed);
        m_isRegistered = false;
      }
      m_ads = null;
      m_interstitial = null;
    }

    public override void ShowAd()
    {
      ResetState();
      try
      {
        if (! m_ads.ShowInterstitialAd().BooleanValue)
        {
          AdManagerContainer.OnAdFinished(true, m_networkId);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// The interstitial object is created once and then reused. isLoading takes the SDK's return
    /// value, so a refused load leaves it false and the manager treats the request as an immediate
    /// failure.
    /// </summary>
    public override void RequestAd()
    {
      if (m_isRegistered && ! isLoading && !m_isLoaded)
      {
        try
        {
          if (m_interstitial == null)
          {
            m_interstitial = m_ads.CreateInterstitialAd();
          }

          if (m_interstitial != null)
          {
            isLoading = m_ads.LoadInterstitialAd().BooleanValue;
          }
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Requires both the loaded flag, which is set when AdManagerContainer.OnAdLoaded routes the
    /// event back here, and the SDK's own ready check.
    /// </summary>
    public override bool CanShowAd()
    {
      if (m_isRegistered && base.CanShowAd())
      {
        return m_ads.IsInterstitialAdReady().BooleanValue;
      }

      return false;
    }


    #region // Amazon Ad Delegates

    private void HandleAdFailedToLoad(Ad ad)
    {
      if (IsCurrentAd(ad))
      {
        AdManagerContainer.OnAdFailedToLoad(m_networkId);
      }
    }

    private void HandleAdLoaded(Ad ad)
    {
      if (IsCurrentAd(ad))
      {
        AdManagerContainer.OnAdLoaded(m_networkId);
      }
    }

    private void HandleAdDismissed(Ad ad)
    {
      if (IsCurrentAd(ad))
      {
        AdManagerContainer.OnAdFinished(true, m_networkId);
      }
    }

    /// <summary>
    /// Returns false before the first request creates the interstitial and after Destroy, so events
    /// arriving then are dropped.
    /// </summary>
    private bool IsCurrentAd(Ad ad)
    {
      if (m_ads != null && m_interstitial != null)
      {
        AdPair pair = new AdPair ();
        pair.AdOne = ad;
        pair.AdTwo = m_interstitial;
        return m_ads.AreAdsEqual (pair).BooleanValue;
      }

      return false;
    }

    #endregion
  }//~AdNetwork_Amazon
}
