/*
 * Runs an interstitial ad rotation over a list of AdNetworkBase instances, keeping all state in
 * static fields. InitAds builds the list and picks a random starting network. ResumeProcess starts
 * a load on the current network, and AdLoadFailed steps through further networks when a load
 * fails. AdvanceDay shows the current network's ad if one is ready, counts the impression, moves
 * the rotation on and restarts the interval countdown. The On* methods receive network events:
 * they update the current network, or remember another network that finished loading first so the
 * rotation can jump to it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
  
  // Handles fetching, loading, and showing ads in any AdNetwork classes inheriting from AdNetworkBase
  public class AdManagerContainer
  {
    /// <summary>
    /// Every public method except SetFreeAdLimit and LastAdSucceeded enters this lock at its start
    /// and exits it at its end. The private helpers run while it is held.
    /// </summary>
    private static readonly AdLock s_lock = new AdLock();

    public const int SecondsBetweenAds = 60; // 60 SECONDS WAIT BETWEEN ADS by default
    public const int LoadTimeoutSeconds = 300; // 5 MINUTES TIMEOUT (RESTART LOAD) by default
    /// <summary>
    /// Example with three networks and a cycle starting at index 0: the first failure moves to
    /// index 1 (count 1) and the second to index 2 (count 2). The third failure wraps back to 0,
    /// which is the cycle start, so each network is requested once per cycle.
    /// </summary>
    private const int MaxFallbackTries = 2; // 2 tries to find an ad network that successfully provides an ad
    
    /// <summary>
    /// Created only when InitAds succeeds. IsAdReady ignores it until the first impression has been
    /// counted.
    /// </summary>
    private static Countdown s_adIntervalTimer; // timer that counts the seconds until another ad can be loaded & shown
    
    /// <summary>
    /// Default of 10, replaced by SetFreeAdLimit. ResumeProcess compares the impression count
    /// against it with &gt;=, so the tenth impression is the last one.
    /// </summary>
    private static int s_freeAdLimit = 10; // ad impressions allowed before ads stop loading
    private static bool s_initialized; // initialized true on success
    private static bool s_adsEnabled = true; // can we show ads?
    private static int s_impressionCount; // ad impressions shown
    private static bool s_isLoading; // is ad network attempting to load an ad currently?
    /// <summary>
    /// Holds the network whose ad LoadAndShowAd last showed. It is cleared at the start of every
    /// show attempt and every request cycle, and LastAdSucceeded and OnAdFinished read it.
    /// </summary>
    private static AdNetworkBase s_shownNetwork; // a successful ad this cycle?
    private static AdNetworkBase s_currentNetwork; // current ad network
    private static List<AdNetworkBase> s_networks;
    private static int s_networkIndex; // current ad network list index
    private static int s_fallbackCount; // amount of ad networks tried this cycle
    private static Countdown s_loadTimer; // begin load stopwatch for timeout capability
    /// <summary>
    /// Set by OnAdLoaded when a network other than the current one reports a load. The next
    /// AdvanceNetwork jumps to this index instead of stepping by one.
    /// </summary>
    private static int s_resetIndex = -1; // reset ad network to this list index
    /// <summary>
    /// AdLoadFailed ends the fallback chain when advancing lands back on this index.
    /// </summary>
    private static int s_cycleStartIndex = -1; // list index the current load cycle started at

    /// <summary>
    /// Resets the counters and builds the networks only when some network reachability exists; an
    /// exception leaves the manager uninitialized. s_adsEnabled is set true even if initialization
    /// fails, so AreAdsEnabled then still reports true.
    /// </summary>
    public static void InitAds()
    {
      s_lock.Enter();

      //*** START UP ***
      s_adsEnabled = true;
      s_initialized = false;
      s_impressionCount = 0;
      s_isLoading = false;
      
      try
      {
        if (UnityEngine.Application.internetReachability != UnityEngine.NetworkReachability.NotReachable)
        {
          s_initialized = InitSdks();
          if (s_initialized)
          {
            s_adIntervalTimer = new Countdown();
          }
        }
      }
      catch
      {
        s_initialized = false;
      }
      s_lock.Exit();
    }

    /// <summary>
    /// Destroys every network and leaves the manager uninitialized with ads disabled. InitAds must
    /// run again before any further ad.
    /// </summary>
    public static void ShutdownAds()
    {
      s_lock.Enter();
      DisableAds();
      s_lock.Exit();
    }

    /// <summary>
    /// Written without taking s_lock. The new limit takes effect at the next ResumeProcess.
    /// </summary>
    public static void SetFreeAdLimit(int limit)
    {
      s_freeAdLimit = limit;
    }
    
    /// <summary>
    /// When no ad is ready, LoadAndShowAd may still turn a timed-out load into a fallback. Unless
    /// something throws, the loading flag is cleared and the countdown restarts either way, so the
    /// next ResumeProcess can start a new cycle.
    /// </summary>
    public static void AdvanceDay()
    {
      s_lock.Enter();
      try
      {
        if (s_initialized && s_adsEnabled)
        {
          LoadAndShowAd();
          s_isLoading = false;
          s_adIntervalTimer.Start(SecondsBetweenAds);
        }
      }
      catch {}
      s_lock.Exit();
    } // ~AdvanceDay()

    /// <summary>
    /// Returns true for an uninitialized manager. After a successful init it reports s_adsEnabled,
    /// which is false while a shown network that disables ads is on screen, until OnAdFinished
    /// reports it dismissed.
    /// </summary>
    public static bool AreAdsEnabled()
    {
      bool result = true;
      
      s_lock.Enter();
      
      if (s_initialized)
      {
        result = s_adsEnabled;
      }
      
      s_lock.Exit();
      return result;
    }
    
    /// <summary>
    /// Asking for readiness can itself end a timed-out load and move to the next network, through
    /// IsCurrentAdReady.
    /// </summary>
    public static bool IsAdReady()
    {
      bool result = false;
      
      s_lock.Enter();
      
      if (s_initialized)
      {
        try
        {
          if (s_impressionCount <= 0 || s_adIntervalTimer.IsFinished())
          {
            result = IsCurrentAdReady();
          }
        }
        catch
        {
          result = false;
        }
      }
      
      s_lock.Exit();
      return result;
    }
    
    /// <summary>
    /// Starts a load cycle only when none is running, ads are enabled and fyb60f0o.eab6m6a7 is
    /// false. Example with the default limit: once the count reaches 10, loads stop, and every
    /// network is destroyed unless the rewarded manager is initialized.
    /// </summary>
    public static void ResumeProcess()
    {
      s_lock.Enter();
      if (s_initialized)
      {
        try
        {
  
          if (!s_isLoading && s_adsEnabled && !fyb60f0o.eab6m6a7)
          {
            if (s_impressionCount >= s_freeAdLimit)
            {
              if (!RewardedAdManagerContainer.IsInitialized())
              {
                DisableAds();
              }
            }
            else
            {
              // Set before the request because AdLoadFailed may clear it again within this same
              // call, when every fallback fails at once.
              s_isLoading = true;
              StartAdRequest();
            }
          }
        }
        catch
        { 
        }
      }
      s_lock.Exit();
    }
    
    public static bool LastAdSucceeded()
    {
      return GetLastAdResult();
    }
    
    /// <summary>
    /// Runs with the lock held; exceptions thrown by a network's Destroy are swallowed.
    /// </summary>
    private static void DisableAds()
    {
      if (s_initialized)
      {
        try
        {
          DestroyAds();
        }
        catch {};
      }
      s_adsEnabled = false;
      s_initialized = false;
    }
    
    /// <summary>
    /// Leaves the list empty when fyb60f0o.eab6m6a7 is true, which makes InitSdks fail. The order
    /// of insertion is the order the fallback follows.
    /// </summary>
    private static void CreateNetworks()
    {
      s_networks = new List<AdNetworkBase>();

      if (!fyb60f0o.eab6m6a7)
      {
        s_networks.Add (new AdNetwork_Google ());
        s_networks.Add (new AdNetwork_Amazon ());
        s_networks.Add (new AdNetwork_AdColony ());
      }
    }
    
    private static void ShuffleNetworks()
    {
    }
    
    /// <summary>
    /// Resets an out-of-range index to 0, so the plain increment in AdvanceNetwork cycles through
    /// the list. An empty or null list leaves no current network.
    /// </summary>
    private static void SelectCurrentNetwork()
    {
      s_currentNetwork = null;

      if (s_networks != null && s_networks.Count > 0)
      {
        if (s_networkIndex < 0 || s_networkIndex >= s_networks.Count)
        {
          s_networkIndex = 0;
        }

        s_currentNetwork = s_networks [s_networkIndex];
      }
    }
    
    /// <summary>
    /// Starts the rotation at a random index. SelectCurrentNetwork turns any out-of-range value
    /// into 0.
    /// </summary>
    private static void SetupNetworks()
    {
      if (s_networks != null && s_networks.Count > 0)
      {
        s_networkIndex = ValleRa.Math.Random.GetRandom (s_networks.Count);

        ShuffleNetworks();
        SelectCurrentNetwork ();
      }
    }
    
    /// <summary>
    /// A pending s_resetIndex takes priority over the step, so a network that has already loaded
    /// becomes current; the pending index is used once.
    /// </summary>
    private static void AdvanceNetwork()
    {
      if (s_networks != null && s_networks.Count > 0)
      {
        if (s_resetIndex == -1)
        {
          s_networkIndex++;
        }
        else
        {
          s_networkIndex = s_resetIndex;
          s_resetIndex = -1;
        }
        SelectCurrentNetwork();
      }
    }
    
    /// <summary>
    /// Screens shorter than 480 pixels get no interstitials. An empty network list also returns
    /// false before s_loadTimer is created.
    /// </summary>
    private static bool InitSdks()
    {
      if (UnityEngine.Screen.height < 480)
      {
        return false;
      }
      
      // initialize class variables
      s_currentNetwork = null;
      s_shownNetwork = null;
      s_networks = null;
      s_networkIndex = 0;
      s_fallbackCount = 0;
      
      CreateNetworks();
      
      if (s_networks == null || s_networks.Count <= 0)
      {
        return false;
      }
      
      s_loadTimer = new Countdown();
      SetupNetworks();
      
      return true;
    }//~InitSdks()
    
    /// <summary>
    /// The impression is counted before ShowAd, and ads are turned off during the show if the
    /// network asks for that. The rotation then moves on, so the next cycle requests from another
    /// network. An ad that is not ready instead runs the load-timeout check.
    /// </summary>
    private static void LoadAndShowAd()
    {
      s_shownNetwork = null;
      
      if (s_currentNetwork != null)
      {
        if (s_currentNetwork.CanShowAd())
        {
          s_adsEnabled = !s_currentNetwork.DisablesAdsWhileShown();
          ++s_impressionCount;
          s_currentNetwork.ShowAd();

          s_shownNetwork = s_currentNetwork;
    
          AdvanceNetwork();
        }
        else
        {
          CheckLoadTimeout ();
        }
      }
    }//~LoadAndShowAd()
    
    private static void DestroyAds()
    {
      s_currentNetwork = null;
      s_shownNetwork = null;
      
      if (s_networks != null)
      {
        foreach (AdNetworkBase network in s_networks)
        {
          network.Destroy ();
        }
        
        s_networks.Clear();
        s_networks = null;
      }
    }
    
    /// <summary>
    /// Records the starting index so that AdLoadFailed can tell when the fallback chain has wrapped
    /// around.
    /// </summary>
    private static void StartAdRequest()
    {
      s_shownNetwork = null;
      s_fallbackCount = 0;
      s_cycleStartIndex = s_networkIndex;
      RequestAd();
    }
    
    /// <summary>
    /// Skips a network that is already loading, and restarts the timeout countdown on each request.
    /// A network whose RequestAd leaves isLoading false counts as failing at once, which advances
    /// the rotation and may call back into this method.
    /// </summary>
    private static void RequestAd()
    {
      if (s_currentNetwork != null && !s_currentNetwork.isLoading)
      {
        s_currentNetwork.RequestAd();
        s_loadTimer.Start(LoadTimeoutSeconds);
        if (!s_currentNetwork.isLoading)
        {
          AdLoadFailed();
        }
      }
    }//~RequestAd()
    
    private static bool IsCurrentAdReady()
    {
      if (s_currentNetwork != null)
      {
        if (s_currentNetwork.CanShowAd())
        {
          return true;
        }
        else
        {
          CheckLoadTimeout ();
        }
      }

      return false;
    }
    
    /// <summary>
    /// A load times out only while the network is still flagged as loading and the
    /// LoadTimeoutSeconds countdown from RequestAd has run out.
    /// </summary>
    private static void CheckLoadTimeout()
    {
      if (s_currentNetwork != null && s_currentNetwork.isLoading && s_loadTimer.IsFinished())
      {
        AdLoadFailed();
      }
    }
    
    /// <summary>
    /// Returns false when nothing has been shown since the last request cycle or show attempt.
    /// </summary>
    private static bool GetLastAdResult()
    {
      if (s_shownNetwork != null)
      {
        return s_shownNetwork.WasSuccessful();
      }

      return false;
    }
    
    /// <summary>
    /// Example with three networks whose cycle started at 0: a failure at index 2 advances to 3,
    /// which SelectCurrentNetwork resets to 0. That is the cycle start, so loading ends. With a
    /// single network the index never changes, and the first failure ends the cycle.
    /// </summary>
    private static void AdLoadFailed()
    {
      int previousIndex = s_networkIndex;
      bool loadFinished = true;
      AdvanceNetwork();

      if (previousIndex != s_networkIndex && s_cycleStartIndex != s_networkIndex)
      {
        ++s_fallbackCount;
        if (s_fallbackCount <= MaxFallbackTries)
        {
          RequestAd();
          loadFinished = false;
        }
      }
      
      if (loadFinished)
      {
        s_isLoading = false;
      }
    }

    #region // Delegates From Native Calls
    
    /// <summary>
    /// A report from a network that is not current marks that network loaded. If no jump is already
    /// pending, its index is recorded so the next AdvanceNetwork switches to it. Exceptions are
    /// swallowed.
    /// </summary>
    public static void OnAdLoaded(string networkId)
    {
      s_lock.Enter();
      try
      {
        if (s_currentNetwork != null && s_currentNetwork.IsNetwork(networkId))
        {
          s_currentNetwork.OnLoaded();
        }
        else
        {
          int index = 0;
          
          foreach (AdNetworkBase network in s_networks)
          {
            if (network != null && network != s_currentNetwork && network.IsNetwork(networkId))
            {
              if (s_resetIndex == -1)
              {
                s_resetIndex = index;
              }
              network.OnLoaded();
              break;
            }
            ++index;
          }
        }
      }
      catch {}
      s_lock.Exit();
    }

    /// <summary>
    /// Only a failure from the current network drives the fallback. A failure from any other
    /// network just clears that network's own flags.
    /// </summary>
    public static void OnAdFailedToLoad(string networkId)
    {
      s_lock.Enter();
      try
      {
        if (s_currentNetwork != null && s_currentNetwork.IsNetwork(networkId))
        {
          s_currentNetwork.OnLoadFailed();
          AdLoadFailed();
        }
        else
        {
          foreach (AdNetworkBase network in s_networks)
          {
            if (network != null && network != s_currentNetwork && network.IsNetwork(networkId))
            {
              network.OnLoadFailed();
              break;
            }
          }
        }
      }
      catch {}
      s_lock.Exit();
    }

    /// <summary>
    /// Ads are re-enabled only when the network that was shown reports a dismissal. An open event,
    /// which passes false, leaves s_adsEnabled as LoadAndShowAd set it.
    /// </summary>
    public static void OnAdFinished(bool dismissed, string networkId)
    {
      s_lock.Enter();
      try
      {
        if (s_shownNetwork != null && s_shownNetwork.IsNetwork(networkId))
        {
          if (dismissed)
          {
            s_adsEnabled = true;
          }
        }
      }
      catch {}
      s_lock.Exit();
    }
    #endregion
  }//~AdManagerContainer
}
