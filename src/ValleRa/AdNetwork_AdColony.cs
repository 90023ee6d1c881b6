/*
 * Interstitial network on the AdColony SDK; all instances share a static configured flag. A
 * request marks the network loaded straight away, so readiness rests on the SDK's video
 * availability check in CanShowAd.
 */
using UnityEngine;

namespace ValleRa
{
  public class AdNetwork_AdColony : AdNetworkBase
  {
    public AdNetwork_AdColony ()
    {
      m_networkId = "adcl";

      if (AdColonyBridge.Configure() && !s_isConfigured)
      {
        s_isConfigured = true;
      }
    }
    
    static bool s_isConfigured = false;//ADCOLONY ONLY

    /// <summary>
    /// Clears the static flag, which affects every instance of this class, not just this one.
    /// </summary>
    public override void Destroy()
    {//ADCOLONY ONLY
      if (s_isConfigured)
      {
        AdColonyBridge.Shutdown();
      }
      s_isConfigured = false;
    }

    public override void ShowAd()
    {
      try {
        ResetState ();
        AdColonyBridge.SetAdKind (AdColonyBridge.Interstitial);

        AdColony.ShowVideoAd("YOUR_ADCOLONY_INTERSTITIAL_ZONE_ID");

      } catch {}
    }

    public override void RequestAd()
    {
      if (s_isConfigured)
      {
        if ( ! isLoading && !m_isLoaded)
        {
          isLoading = true;
          OnLoaded ();
        }
      }
    }
    
    public override bool CanShowAd()
    {
      return s_isConfigured && base.CanShowAd() && AdColony.IsVideoAvailable ("YOUR_ADCOLONY_INTERSTITIAL_ZONE_ID");
    }
  }
}
