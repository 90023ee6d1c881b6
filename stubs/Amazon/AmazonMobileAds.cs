// Stand-in for the Amazon Mobile Ads service's Unity plug-in (an ad service is not rebuilt here).
// It behaves as a network that fills: a load of the created interstitial reports itself loaded to
// the loaded listeners; a shown ad stays open until the viewer closes it (CloseAd, called by a host
// or a test), and only then are the dismissed listeners told.
namespace com.amazon.mas.cpt.ads
{
    public delegate void AdLoadedDelegate(Ad ad);
    public delegate void AdFailedToLoadDelegate(Ad ad);
    public delegate void AdDismissedDelegate(Ad ad);

    public class Ad
    {
    }

    public class AdPair
    {
        public Ad AdOne;
        public Ad AdTwo;
    }

    public class AdShown { public bool BooleanValue; }
    public class LoadingStarted { public bool BooleanValue; }
    public class IsReady { public bool BooleanValue; }
    public class IsEqual { public bool BooleanValue; }

    public interface IAmazonMobileAds
    {
        void AddAdLoadedListener(AdLoadedDelegate listener);
        void AddAdFailedToLoadListener(AdFailedToLoadDelegate listener);
        void AddAdDismissedListener(AdDismissedDelegate listener);
        void RemoveAdLoadedListener(AdLoadedDelegate listener);
        void RemoveAdFailedToLoadListener(AdFailedToLoadDelegate listener);
        void RemoveAdDismissedListener(AdDismissedDelegate listener);
        Ad CreateInterstitialAd();
        LoadingStarted LoadInterstitialAd();
        IsReady IsInterstitialAdReady();
        AdShown ShowInterstitialAd();
        IsEqual AreAdsEqual(AdPair pair);
    }

    public class AmazonMobileAdsImpl : IAmazonMobileAds
    {
        public static IAmazonMobileAds Instance { get; } = new AmazonMobileAdsImpl();

        private AdLoadedDelegate m_loaded;
        private AdDismissedDelegate m_dismissed;
        private Ad m_interstitial;
        private bool m_isLoaded;
        /// <summary>Whether an ad is open.</summary>
        public static bool Showing { get; private set; }

        public void AddAdLoadedListener(AdLoadedDelegate listener) { m_loaded += listener; }
        // Every load fills here, so no failure is ever reported.
        public void AddAdFailedToLoadListener(AdFailedToLoadDelegate listener) { }
        public void AddAdDismissedListener(AdDismissedDelegate listener) { m_dismissed += listener; }
        public void RemoveAdLoadedListener(AdLoadedDelegate listener) { m_loaded -= listener; }
        public void RemoveAdFailedToLoadListener(AdFailedToLoadDelegate listener) { }
        public void RemoveAdDismissedListener(AdDismissedDelegate listener) { m_dismissed -= listener; }

        public Ad CreateInterstitialAd()
        {
            m_interstitial = new Ad();
            m_isLoaded = false;
            return m_interstitial;
        }

        public LoadingStarted LoadInterstitialAd()
        {
            if (m_interstitial == null)
            {
                return new LoadingStarted { BooleanValue = false };
            }
            m_isLoaded = true;
            m_loaded?.Invoke(m_interstitial);
            return new LoadingStarted { BooleanValue = true };
        }

        public IsReady IsInterstitialAdReady()
        {
            return new IsReady { BooleanValue = m_isLoaded };
        }

        public AdShown ShowInterstitialAd()
        {
            bool shown = m_isLoaded && !Showing;
            if (shown)
            {
                m_isLoaded = false;
                Showing = true;
            }
            return new AdShown { BooleanValue = shown };
        }

        public IsEqual AreAdsEqual(AdPair pair)
        {
            return new IsEqual { BooleanValue = pair.AdOne == pair.AdTwo };
        }

        /// <summary>The viewer closes the open ad.</summary>
        public static void CloseAd()
        {
            AmazonMobileAdsImpl ads = (AmazonMobileAdsImpl)Instance;
            if (Showing)
            {
                Showing = false;
                ads.m_dismissed?.Invoke(ads.m_interstitial);
            }
        }
    }
}
