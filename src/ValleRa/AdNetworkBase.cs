/*
 * Default network state read by AdManagerContainer: CanShowAd becomes true only after OnLoaded,
 * and a failed load clears both flags. Subclasses override the SDK-facing methods.
 */
namespace ValleRa
{
  public class AdNetworkBase
  {
    protected string m_networkId;
    protected bool m_isLoaded;
    /// <summary>
    /// Set by subclasses when they request an ad, and cleared only by OnLoadFailed or ResetState.
    /// It therefore stays true after a successful load.
    /// </summary>
    public bool isLoading;

    public AdNetworkBase ()
    {
      isLoading = false;
      m_isLoaded = false;
    }

    public virtual void Destroy()
    {
    }
    
    public virtual void ShowAd()
    {
    }
    
    public virtual void RequestAd()
    {
    }
    
    public virtual bool CanShowAd()
    {
      return m_isLoaded;
    }
    
    public virtual bool DisablesAdsWhileShown()
    {
      return true;
    }
    
    public virtual bool IsRewarded()
    {
      return false;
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
      isLoading = false;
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
  }//~AdNetworkBase
}
