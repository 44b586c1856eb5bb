// Stand-in for the ad plugin's entry point (Plugin.MtAdmob is not served here): it loads and
// shows no interstitial, so no ad appears and nothing is paid.
namespace MarcTron.Plugin
{
    public static class CrossMTAdmob
    {
        public static MTAdmob Current { get; } = new MTAdmob();
    }

    public class MTAdmob
    {
        public void LoadInterstitial(string adUnitId)
        {
        }

        public void ShowInterstitial()
        {
        }
    }
}
