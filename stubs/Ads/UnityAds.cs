// Stand-in for the Unity Ads SDK: no ad network is reached. It is supported but never ready unless
// Advertisement.FillAds is set (by a test); then Show plays at once and reports Finished.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool FillAds;

        public static bool isSupported
        {
            get { return true; }
        }

        /// <summary>
        /// A show ends within its call.
        /// </summary>
        public static bool isShowing
        {
            get { return false; }
        }

        public static void Initialize(string gameId, bool testMode)
        {
        }

        public static bool IsReady(string placementId = null)
        {
            return FillAds;
        }

        public static void Show(string placementId = null, ShowOptions options = null)
        {
            Debug.Log("Unity Ads: show " + (placementId ?? "default"));
            if (options != null && options.resultCallback != null)
            {
                options.resultCallback(FillAds ? ShowResult.Finished : ShowResult.Failed);
            }
        }
    }
}
