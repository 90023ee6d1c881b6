// Stand-in for the Google Mobile Ads service's Unity plug-in (an ad service is not rebuilt here).
// It behaves as a network that fills: a load reports itself loaded through OnAdLoaded. While a host
// or a test has set NoFill, a load stays pending until FailLoad reports it failed. A shown ad stays
// open until the viewer closes it (CloseAd), and only then is OnAdClosed raised.
using System;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        /// <summary>Set by a host or a test: loads then stay pending until FailLoad.</summary>
        public static bool NoFill;
        private static InterstitialAd s_pending;
        /// <summary>The ad that is open, or null.</summary>
        public static InterstitialAd Showing { get; private set; }

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        private bool m_isLoaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            if (NoFill)
            {
                s_pending = this;
                return;
            }
            m_isLoaded = true;
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public bool IsLoaded()
        {
            return m_isLoaded;
        }

        public void Show()
        {
            if (m_isLoaded && Showing == null)
            {
                m_isLoaded = false;
                Showing = this;
                OnAdOpening?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Destroy()
        {
            m_isLoaded = false;
            if (Showing == this)
            {
                Showing = null;
            }
        }

        /// <summary>The pending load fails.</summary>
        public static void FailLoad()
        {
            InterstitialAd pending = s_pending;
            if (pending != null)
            {
                s_pending = null;
                pending.OnAdFailedToLoad?.Invoke(pending, new AdFailedToLoadEventArgs());
            }
        }

        /// <summary>The viewer closes the open ad.</summary>
        public static void CloseAd()
        {
            InterstitialAd shown = Showing;
            if (shown != null)
            {
                Showing = null;
                shown.OnAdClosed?.Invoke(shown, EventArgs.Empty);
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}
