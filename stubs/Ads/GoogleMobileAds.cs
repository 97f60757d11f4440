// Stand-in for the AdMob SDK: no ad network is reached. Nothing fills unless MobileAds.FillAds is
// set (by a test): a load then raises OnAdLoaded, else OnAdFailedToLoad.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static bool FillAds;

        public static void Initialize(string appId)
        {
            Debug.Log("AdMob: initialize " + appId);
        }
    }

    public enum Gender { Male }

    public enum AdPosition { Top }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            /// <summary>
            /// Each builder method here ignores its argument and Build gives an empty request,
            /// where the real builder carries these settings into the request.
            /// </summary>
            public Builder AddTestDevice(string deviceId) { return this; }

            public Builder AddKeyword(string keyword) { return this; }

            public Builder SetGender(Gender gender) { return this; }

            public Builder TagForChildDirectedTreatment(bool childDirected) { return this; }

            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    public class BannerView
    {
        readonly string adUnitId;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        /// <summary>
        /// Only logs: no banner appears, unlike the real view.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            Debug.Log("AdMob: load banner " + adUnitId);
        }

        public void Destroy()
        {
            Debug.Log("AdMob: destroy banner " + adUnitId);
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public void LoadAd(AdRequest request)
        {
            Debug.Log("AdMob: load interstitial " + adUnitId);
            loaded = MobileAds.FillAds;
            if (loaded)
            {
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No fill" });
            }
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Debug.Log("AdMob: show interstitial " + adUnitId);
            if (!loaded)
            {
                return;
            }
            loaded = false;
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
