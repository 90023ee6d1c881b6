/*
 * Default rewarded network state: CanShowAd is true only after OnLoaded, and ShowAd receives the
 * popup choice from the manager. OnLoadFailed clears only the loaded flag. A failed network
 * therefore stays flagged as loading until a subclass calls ResetState, and the manager's
 * SelectCurrentNetwork rejects networks in that state.
 */
using UnityEngine;
using GoogleMobileAds.Api;

namespace ValleRa
{
  public class RewardedAdNetworkBase
  {    
    public bool isLoading;
    
    protected string m_networkId;
    protected bool m_isLoaded;
    
    public RewardedAdNetworkBase ()
    {
      isLoading = false;
      m_isLoaded = false;
    }

    public virtual void Destroy()
    {
    }
    
    public virtual void ShowAd(bool showPopup)
    {
    }
    
    public virtual void RequestAd()
    {
    }
    
    public virtual bool CanShowAd()
    {
      return m_isLoaded;
    }
    
    public virtual bool WasSuccessful()
    {
      return false;
    }

    public virtual void OnLoaded()
    {
      m_isLoaded = true;
    }

    public virtual void OnLoadFailed()
    {
      m_isLoaded = false;
    }
    
    public bool IsNetwork(string networkId)
    {
      return StringUtil.Equal (networkId, m_networkId, false);
    }
    
    protected void ResetState()
    {
      isLoading = false;
      m_isLoaded = false;
    }
  }//~RewardedAdNetworkBase
}
