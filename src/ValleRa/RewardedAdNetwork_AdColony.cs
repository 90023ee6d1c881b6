/*
 * Rewarded network on the AdColony SDK, identified as adcl, with a static configured flag shared
 * by every instance. A request flags the network loading and loaded at once, so CanShowAd rests on
 * the SDK's rewarded availability check.
 */
using UnityEngine;

namespace ValleRa
{
  public class RewardedAdNetwork_AdColony : RewardedAdNetworkBase
  {
    public RewardedAdNetwork_AdColony ()
    {
      m_networkId = "adcl";

      if (AdColonyBridge.Configure() && !s_isConfigured)
      {
        s_isConfigured = true;
      }
    }
    
    static bool s_isConfigured = false;//ADCOLONY ONLY

    public override void Destroy()
    {
      if (s_isConfigured)
      {
        AdColonyBridge.Shutdown();
      }
      s_isConfigured = false;
    }

    /// <summary>
    /// ResetState runs before playing, so the network can be requested again afterwards.
    /// </summary>
    public override void ShowAd(bool showPopup)
    {
      ResetState();
      try
      {
        AdColonyBridge.SetAdKind (AdColonyBridge.Rewarded);
        AdColony.ShowV4VC(showPopup, "YOUR_ADCOLONY_REWARDED_ZONE_ID");
      }
      catch {}
    }

    public override void RequestAd()
    {
      if (s_isConfigured && ! isLoading && ! m_isLoaded)
      {
        isLoading = true;
        OnLoaded ();
      }
    }
    
    public override bool CanShowAd()
    {
      return s_isConfigured && base.CanShowAd() && AdColony.IsV4VCAvailable ("YOUR_ADCOLONY_REWARDED_ZONE_ID");
    }
  }
}
