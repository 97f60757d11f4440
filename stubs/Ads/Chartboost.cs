// Stand-in for the Chartboost SDK: no ad network is reached. A cache or show raises its
// didFailToLoad event unless Chartboost.FillAds is set (by a test); then a show asks shouldDisplay
// and, where that answers true, raises didDisplay then didClose.
using System;
using UnityEngine;

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation("Default");

        readonly string name;

        CBLocation(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public enum CBImpressionError { NoAdAvailable }

    public enum CBClickError { }

    public static class Chartboost
    {
        public static bool FillAds;

        public static event Action<bool> didInitialize;
        public static event Action<CBLocation, CBImpressionError> didFailToLoadInterstitial;
        public static event Action<CBLocation> didDismissInterstitial;
        public static event Action<CBLocation> didCloseInterstitial;
        public static event Action<CBLocation> didClickInterstitial;
        public static event Action<CBLocation> didCacheInterstitial;
        public static event Func<CBLocation, bool> shouldDisplayInterstitial;
        public static event Action<CBLocation> didDisplayInterstitial;
        public static event Action<CBLocation, CBImpressionError> didFailToLoadMoreApps;
        public static event Action<CBLocation> didDismissMoreApps;
        public static event Action<CBLocation> didCloseMoreApps;
        public static event Action<CBLocation> didClickMoreApps;
        public static event Action<CBLocation> didCacheMoreApps;
        public static event Func<CBLocation, bool> shouldDisplayMoreApps;
        public static event Action<CBLocation> didDisplayMoreApps;
        public static event Action<CBLocation, CBClickError> didFailToRecordClick;
        public static event Action<CBLocation, CBImpressionError> didFailToLoadRewardedVideo;
        public static event Action<CBLocation> didDismissRewardedVideo;
        public static event Action<CBLocation> didCloseRewardedVideo;
        public static event Action<CBLocation> didClickRewardedVideo;
        public static event Action<CBLocation> didCacheRewardedVideo;
        public static event Func<CBLocation, bool> shouldDisplayRewardedVideo;
        public static event Action<CBLocation, int> didCompleteRewardedVideo;
        public static event Action<CBLocation> didDisplayRewardedVideo;
        public static event Action<CBLocation> didCacheInPlay;
        public static event Action<CBLocation, CBImpressionError> didFailToLoadInPlay;
        public static event Action didPauseClickForConfirmation;
        public static event Action<CBLocation> willDisplayVideo;

        /// <summary>
        /// The flag is ignored here, where the real SDK turns automatic caching of ads on or off
        /// with it.
        /// </summary>
        public static void setAutoCacheAds(bool autoCacheAds)
        {
        }

        public static void cacheInterstitial(CBLocation location)
        {
            Debug.Log("Chartboost: cache interstitial " + location);
            Cache(location, didCacheInterstitial, didFailToLoadInterstitial);
        }

        public static void cacheRewardedVideo(CBLocation location)
        {
            Debug.Log("Chartboost: cache rewarded video " + location);
            Cache(location, didCacheRewardedVideo, didFailToLoadRewardedVideo);
        }

        public static void showInterstitial(CBLocation location)
        {
            Debug.Log("Chartboost: show interstitial " + location);
            if (Shown(location, shouldDisplayInterstitial, didFailToLoadInterstitial))
            {
                didDisplayInterstitial?.Invoke(location);
                didCloseInterstitial?.Invoke(location);
            }
        }

        public static void showRewardedVideo(CBLocation location)
        {
            Debug.Log("Chartboost: show rewarded video " + location);
            if (Shown(location, shouldDisplayRewardedVideo, didFailToLoadRewardedVideo))
            {
                didDisplayRewardedVideo?.Invoke(location);
                // The reward is always 1 here, where the real SDK reports the reward set up for
                // the ad.
                didCompleteRewardedVideo?.Invoke(location, 1);
                didCloseRewardedVideo?.Invoke(location);
            }
        }

        static void Cache(CBLocation location, Action<CBLocation> cached, Action<CBLocation, CBImpressionError> failed)
        {
            if (FillAds)
            {
                cached?.Invoke(location);
            }
            else
            {
                failed?.Invoke(location, CBImpressionError.NoAdAvailable);
            }
        }

        static bool Shown(CBLocation location, Func<CBLocation, bool> shouldDisplay, Action<CBLocation, CBImpressionError> failed)
        {
            if (!FillAds)
            {
                failed?.Invoke(location, CBImpressionError.NoAdAvailable);
                return false;
            }
            return shouldDisplay == null || shouldDisplay(location);
        }
    }
}
