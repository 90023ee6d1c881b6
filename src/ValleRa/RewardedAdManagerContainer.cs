/*
 * Drives rewarded ads through a list of RewardedAdNetworkBase instances, with static state behind
 * its own lock. Init builds the list, RequestAd loads on the current network, and ShowAdWithPopup
 * or ShowAdWithoutPopup plays it. Network callbacks set s_status, and GetAdResult reports a final
 * status once before destroying the networks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa
{
  // Handles fetching, loading, and rewarding players with a rewarded ad in any AdNetwork classes inheriting from RewardedAdNetworkBase
  public class RewardedAdManagerContainer
  {
    private static readonly AdLock s_lock = new AdLock();

    private static bool s_initialized = false;// means plugin is able to work on this device
    /// <summary>
    /// 0 is idle, 1 playing, 2 completed and -1 dismissed. GetAdResult maps 2 to 1.
    /// </summary>
    private static int s_status = 0;
    
    private static RewardedAdNetworkBase s_currentNetwork = null;
    private static List<RewardedAdNetworkBase> s_networks = null;
    
    private static Countdown s_loadTimer = null;
    
    /// <summary>
    /// -1 means there is no current network: either before setup, or after SelectCurrentNetwork
    /// rejected a network that was still loading.
    /// </summary>
    private static int s_networkIndex = -1;

    /// <summary>
    /// Any reachability other than a local area network, including carrier data, leaves the manager
    /// uninitialized. AdManagerContainer.ResumeProcess checks this before disabling interstitials
    /// at the impression limit.
    /// </summary>
    public static void Init()
    {
      s_lock.Enter();

      s_initialized = false;
      
      s_status = 0;
      
      try
      {
        if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
          s_initialized = InitSdks();
        }
      }
      catch
      {
      }
      s_lock.Exit();
    }

    public static void Shutdown()
    {
      s_lock.Enter();
      DisableAds();
      s_lock.Exit();
    }

    public static void RequestAd()
    {
      s_lock.Enter();
      if (s_initialized)
      {
        try
        {
          LoadAd();
        }
        catch
        {
        }
      }
      s_lock.Exit();
    }

    public static void ShowAdWithPopup()
    {
      ShowAd(true);
    }
    
    public static void ShowAdWithoutPopup()
    {
      ShowAd(false);
    }

    private static void ShowAd(bool showPopup)
    {
      s_lock.Enter();
      if (s_initialized)
      {
        try
        {
          PlayAd(showPopup);
        }
        catch
        {
        }
      }
      s_lock.Exit();
    }

    // return 1 if watched, -1 if dismissed, 0 otherwise
    public static int GetAdResult()
    {
      int result = 0;
      
      s_lock.Enter();
      
      // An uninitialized manager always reports 0, including after a result has been returned and
      // the networks destroyed.
      if (s_initialized)
      {
        if (s_status == 2)
        {
          result = 1;
        }
        else if (s_status == -1)
        {
          result = -1;
        }

        // initialize status for next ad
        if (result != 0)
        {
          s_status = 0;
          // Any final result destroys the networks and leaves the manager uninitialized, so Init
          // must run before the next rewarded ad. A result of 0 keeps everything in place.
          DisableAds();
        }
      }
      
      s_lock.Exit();
      
      return result;
    }
    
    public static bool IsAdReady()
    {
      bool result = false;
      
      s_lock.Enter();
      
      if (s_initialized)
      {
        try
        {
          result = IsCurrentAdReady();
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
    /// Read without taking s_lock.
    /// </summary>
    public static bool IsInitialized()
    {
      return s_initialized;
    }

    /// <summary>
    /// Turns a playing ad into a dismissal, so a later GetAdResult returns -1. It then returns the
    /// current network's WasSuccessful, which is false when no network is current.
    /// </summary>
    public static bool AbortAd()
    {
      s_lock.Enter();
      MarkDismissedIfPlaying();
      bool result = GetNetworkResult();
      s_lock.Exit();
      return result;
    }

    private static void MarkDismissedIfPlaying()
    {
      if (IsPlaying())
      {
        s_status = -1;
      }
    }

    private static bool IsPlaying()
    {
      return s_status == 1;
    }

    private static void DisableAds()
    {
      if (s_initialized)
      {
        try
        {
          DestroyAds();
        }
        catch
        {
        }
      }
      
      s_initialized = false;
    }

    private static void CreateNetworks()
    {
      s_networks = new List<RewardedAdNetworkBase>();
      
      s_networks.Add (new RewardedAdNetwork_AdColony());
    }

    private static void ShuffleNetworks()
    {
    }

    /// <summary>
    /// The timer is created before the networks, so it exists even when the list turns out empty.
    /// No screen-size check applies here.
    /// </summary>
    private static bool InitSdks()
    {
      // initialize class variables
      s_currentNetwork = null;
      s_networks = null;
      
      s_networkIndex = -1;
      
      s_loadTimer = new Countdown();

      CreateNetworks();
      
      if (s_networks == null || s_networks.Count <= 0)
      {
        return false;
      }

      SetupNetworks();
      
      return true;
    }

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
    /// An out-of-range index leaves s_currentNetwork unchanged. A network that is still loading is
    /// rejected and the index set to -1, which stops AdLoadFailed from retrying.
    /// </summary>
    private static void SelectCurrentNetwork()
    {
      if (s_networks != null && s_networks.Count > 0 && s_networkIndex >= 0 && s_networkIndex < s_networks.Count)
      {
        s_currentNetwork = s_networks [s_networkIndex];

        // skip a network that is still loading
        if (s_currentNetwork != null && s_currentNetwork.isLoading)
        {
          s_networkIndex = -1;
          s_currentNetwork = null;
        }
      }
    }

    /// <summary>
    /// Wraps past the end to 0; an index of -1 moves to 0.
    /// </summary>
    private static void AdvanceNetwork()
    {
      if (s_networks != null && s_networks.Count > 0)
      {
        ++s_networkIndex;

        if (s_networkIndex >= s_networks.Count)
        {
          s_networkIndex = 0;
        }

        SelectCurrentNetwork ();
      }
    }

    /// <summary>
    /// Status becomes 1 before ShowAd so that callbacks arriving during the show are accepted.
    /// Without the popup, OnAdCompleted ignores completion, so the ad can only end as dismissed or
    /// stay playing.
    /// </summary>
    private static void PlayAd(bool showPopup)
    {
      if (s_currentNetwork != null && s_currentNetwork.CanShowAd())
      {
        s_status = 1;
        
        s_rewardSuppressed = ! showPopup;
        
        s_currentNetwork.ShowAd(showPopup);
      }
    }

    private static void DestroyAds()
    {
      s_currentNetwork = null;
      
      if (s_networks != null)
      {
        foreach (RewardedAdNetworkBase network in s_networks)
        {
          network.Destroy ();
        }
        
        s_networks.Clear();
        s_networks = null;
      }
    }

    /// <summary>
    /// Uses the same LoadTimeoutSeconds as the interstitial manager. A request that leaves
    /// isLoading false moves straight on to the next network.
    /// </summary>
    private static void LoadAd()
    {
      if (s_currentNetwork != null && ! s_currentNetwork.isLoading)
      {
        s_currentNetwork.RequestAd();
        s_loadTimer.Start(AdManagerContainer.LoadTimeoutSeconds);
      
        if (! s_currentNetwork.isLoading)
        {
          AdLoadFailed();
        }
      }
    }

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
          CheckLoadTimeout();
        }
      }

      return false;
    }

    private static void CheckLoadTimeout()
    {
      if (s_currentNetwork != null && s_currentNetwork.isLoading && s_loadTimer.IsFinished())
      {
        AdLoadFailed();
      }
    }

    private static bool GetNetworkResult()
    {
      if (s_currentNetwork != null)
      {
        return s_currentNetwork.WasSuccessful();
      }

      return false;
    }

    /// <summary>
    /// Set by each PlayAd to the inverse of showPopup, and kept until the next PlayAd.
    /// </summary>
    private static bool s_rewardSuppressed;
    
    /// <summary>
    /// Example with two networks at index 0: a failure advances to index 1 and loads there, unless
    /// network 1 is still loading, in which case the index becomes -1 and nothing more is tried.
    /// With one network the index ends at 0 or -1, so no retry happens.
    /// </summary>
    private static void AdLoadFailed()
    {
      int previousIndex = s_networkIndex;
      AdvanceNetwork();
      
      if (previousIndex != s_networkIndex && s_networkIndex != -1)
      {
        LoadAd();
      }
    }

    #region // Delegates From Native Calls
    
    /// <summary>
    /// Only the current network is updated. Unlike the interstitial manager, reports from other
    /// networks are dropped.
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
      }
      catch {}
      s_lock.Exit();
    }
    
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
      }
      catch {}
      s_lock.Exit();
    }

    /// <summary>
    /// Only a dismissal during play counts; an ad already at status 2 stays completed.
    /// </summary>
    public static void OnAdDismissed(bool dismissed, string networkId)
    {
      s_lock.Enter();
      try
      {
        if (s_currentNetwork != null && s_currentNetwork.IsNetwork(networkId) && IsPlaying() && dismissed )
        {
          s_status = -1;
        }
      }
      catch {}
      s_lock.Exit();
    }
    
    public static void OnAdCompleted(string networkId)
    {
      s_lock.Enter();
      try
      {
        // Requires a playing ad, so completion with no ad played, or after a dismissal, is ignored.
        if (s_currentNetwork != null && s_currentNetwork.IsNetwork(networkId) && IsPlaying() && ! s_rewardSuppressed)
        {
          s_status = 2;
        }
      }
      catch {}
      s_lock.Exit();
    }
    #endregion
  }//~RewardedAdManagerContainer
}
