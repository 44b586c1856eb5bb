// Stand-in for the ad plugin's entry point (Plugin.MtAdmob is not served here). As with AdMob, a
// loaded interstitial can be shown once; showing it prints a line in place of the ad, so no ad
// appears and nothing is paid.
using System;

namespace MarcTron.Plugin
{
    public static class CrossMTAdmob
    {
        public static MTAdmob Current { get; } = new MTAdmob();
    }

    public class MTAdmob
    {
        bool loaded;

        public void LoadInterstitial(string adUnitId)
        {
            loaded = true;
        }

        public void ShowInterstitial()
        {
            if (!loaded)
                return;
            loaded = false;
            Console.WriteLine("(shows an interstitial ad)");
        }
    }
}
