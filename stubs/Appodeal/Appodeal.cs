// Stand-in for the Appodeal ad SDK's Appodeal class: no ad is fetched, drawn, paid for or reported.
// initialize keeps the ad types asked for; those, and only those, count as loaded; show logs the type
// it would show and keeps it in lastShown.
using System;

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        static int initialized;

        /// <summary>The ad type shown last since initialize, 0 for none.</summary>
        public static int lastShown { get; private set; }

        public static void initialize(string appKey, int adTypes)
        {
            initialized = adTypes;
            lastShown = 0;
        }

        public static bool isLoaded(int adTypes) => (initialized & adTypes) != 0;

        public static bool show(int adTypes)
        {
            int loaded = initialized & adTypes;
            if (loaded == 0)
                return false;
            lastShown = loaded & -loaded;
            Console.WriteLine("Appodeal: ad type " + lastShown + " shown");
            return true;
        }
    }
}
