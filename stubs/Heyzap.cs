// Stand-in for the Heyzap ads SDK, an ad service that is not rebuilt here: no network, an ad shown
// is a printed line, and the viewer's result is sent by ViewerCloses.
using System;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;

        internal static bool started;

        public static void Start(string publisherId, int options)
        {
            started = true;
        }
    }

    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string adState, string adTag);

        static bool available;
        static AdDisplayListener listener;

        public static void Fetch()
        {
            if (HeyzapAds.started) available = true;
        }

        public static bool IsAvailable() => available;

        public static void Show()
        {
            available = false;
            Console.WriteLine("Heyzap: rewarded video shown");
        }

        public static void SetDisplayListener(AdDisplayListener displayListener)
        {
            listener = displayListener;
        }

        // Acts as the viewer: the result of the video reaches the listener set at this moment.
        public static void ViewerCloses(bool watchedToEnd)
        {
            listener?.Invoke(watchedToEnd ? "incentivized_result_complete" : "incentivized_result_incomplete", "default");
        }
    }

    public static class HZInterstitialAd
    {
        public static void Show()
        {
            Console.WriteLine("Heyzap: interstitial shown");
        }
    }
}
