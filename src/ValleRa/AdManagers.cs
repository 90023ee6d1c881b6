/*
 * Adapts two mobile ad SDKs, AppLovin and Chartboost, to the AdManager overrides ShowAD, HideAD,
 * LoadAD and IsAdReady, tagging each with a short mobileADType string. The inherited flags
 * bPopUpAdDisplayed and bAdLoaded record whether an ad is showing or a load was requested, and
 * they guard the SDK calls against repeats. AppLovinADM needs a scene object named
 * AppLovinEventManager to initialize. ChartBoostADM subscribes to static Chartboost events when
 * constructed, unsubscribes in OnDestroy, and forwards each event to monitor.
 */
using UnityEngine;

namespace ValleRa
{
    public class AppLovinADM : AdManager
    {
        /// <summary>
        /// Only OnApplicationPause sets this flag. While it is true, ShowAD shows nothing and
        /// IsAdReady returns false.
        /// </summary>
        bool appLovinPaused;

        public AppLovinADM()
        {
            this.mobileADType = "alv";

            // The SDK listener is registered by this object's name, so the name passed to Find
            // must match the one passed to SetUnityAdListener. When no such object is in the
            // scene, nothing is initialized and this constructor does not set
            // bAdInterfaceInitialized.
            GameObject emObject = GameObject.Find ("AppLovinEventManager");
            if (emObject != null)
            {
                // DontDestroyOnLoad keeps the event object alive across scene loads, so the
                // listener name still resolves after the scene changes.
                GameObject.DontDestroyOnLoad (emObject);
                AppLovin.InitializeSdk ();
                AppLovin.SetUnityAdListener ("AppLovinEventManager");
				bAdInterfaceInitialized = true;
            }
        }
        public override void LoadADOnce()
        {
            HideAD();
        }
        public override void ShowAD()
        {
            if (!bPopUpAdDisplayed && !appLovinPaused)
            {
                AppLovin.ShowAd (-10000, -50000);
                bPopUpAdDisplayed = true;
            }
        }
        public override void HideAD()
        {
            if (bPopUpAdDisplayed)
            {
                bPopUpAdDisplayed = false;
                AppLovin.HideAd();
            }
        }
        public override bool IsAdReady()
        {
            return (bAdInterfaceInitialized && !appLovinPaused);
        }
        public override void OnApplicationPause()
        {
            appLovinPaused = true;
        }
        public override bool IsAdLoaded()
        {
            return true;
        }
    }

    public class ChartBoostADM : AdManager
    {
        /// <summary>
        /// This flag guards RegisterEvents, so each handler is added to the static Chartboost
        /// events at most once and removed only if it was added. A second += would make a handler
        /// run twice per event.
        /// </summary>
        bool bEventsRegistered;

        public ChartBoostADM()
        {
            mobileADType = "cb5";
            bEventsRegistered = false;
            RegisterEvents(true);
        }

        public override void OnDestroy()
        {
            RegisterEvents(false);
        }

        public override void ShowAD()
        {
            LoadADOnce();
            ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        }

        public override void LoadAD()
        {
            if (!bAdLoaded && !bPopUpAdDisplayed)
            {
                ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
                // bAdLoaded is set as soon as the cache request is made, not when caching
                // finishes. Within this class only RegisterEvents clears it, so repeated LoadAD
                // calls issue no further requests. OnFailToLoadInterstitial reads it to decide how
                // to report a failure.
                bAdLoaded = true;
            }
        }

        public override bool IsAdReady()
        {
            return (!bPopUpAdDisplayed && ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default));
        }

        void RegisterEvents(bool bReg)
        {
            if (bReg && !bEventsRegistered)
            {
                bEventsRegistered = true;
                // With auto caching off, interstitials are cached only by the explicit
                // cacheInterstitial call in LoadAD.
                ChartboostSDK.Chartboost.setAutoCacheAds(false);
                ChartboostSDK.Chartboost.didCacheInterstitial += OnCacheInterstitial;
                ChartboostSDK.Chartboost.didFailToLoadInterstitial += OnFailToLoadInterstitial;
                ChartboostSDK.Chartboost.didDisplayInterstitial += OnDisplayInterstitial;
                ChartboostSDK.Chartboost.didDismissInterstitial += OnDismissInterstitial;
                ChartboostSDK.Chartboost.didCloseInterstitial += OnCloseInterstitial;
                ChartboostSDK.Chartboost.didClickInterstitial += OnClickInterstitial;
                bAdLoaded = false;
                bPopUpAdDisplayed = false;
            }
            else if (!bReg && bEventsRegistered)
            {
                bEventsRegistered = false;
                ChartboostSDK.Chartboost.didCacheInterstitial -= OnCacheInterstitial;
                ChartboostSDK.Chartboost.didFailToLoadInterstitial -= OnFailToLoadInterstitial;
                ChartboostSDK.Chartboost.didDisplayInterstitial -= OnDisplayInterstitial;
                ChartboostSDK.Chartboost.didDismissInterstitial -= OnDismissInterstitial;
                ChartboostSDK.Chartboost.didCloseInterstitial -= OnCloseInterstitial;
                ChartboostSDK.Chartboost.didClickInterstitial -= OnClickInterstitial;
                bAdLoaded = false;
                bPopUpAdDisplayed = false;
            }
        }

        //Mark: ChartboostSDK events

        void OnCacheInterstitial(ChartboostSDK.CBLocation location)
        {
            monitor.OnAdLoaded (mobileADType);
        }

        void OnFailToLoadInterstitial(ChartboostSDK.CBLocation location, ChartboostSDK.CBImpressionError error)
        {
            // With a load requested, the failure goes to monitor as a failed load. Otherwise it is
            // reported as a closed ad with true.
            if (bAdLoaded)
                monitor.OnAdFailedToLoad (mobileADType);
            else
                monitor.OnAdClosed (true, mobileADType);
        }

        void OnDismissInterstitial(ChartboostSDK.CBLocation location)
        {
            monitor.OnAdClosed (true, mobileADType);
        }

        void OnDisplayInterstitial(ChartboostSDK.CBLocation location)
        {
            // A display is reported through OnAdClosed with false, while dismiss, close and click
            // below all pass true.
            monitor.OnAdClosed (false, mobileADType);
        }

        void OnCloseInterstitial(ChartboostSDK.CBLocation location)
        {
            monitor.OnAdClosed (true, mobileADType);
        }

        void OnClickInterstitial(ChartboostSDK.CBLocation location)
        {
            monitor.OnAdClosed (true, mobileADType);
        }
    }
}
