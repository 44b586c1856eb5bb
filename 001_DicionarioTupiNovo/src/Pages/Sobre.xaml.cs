/*
 * Builds a XAML-compiled content page that requests and shows an AdMob interstitial ad before
 * creating its controls.
 */
using Xamarin.Forms;
using MarcTron.Plugin;
using SQLite;

using Xamarin.Forms.Xaml;

namespace DicionarioTupiNovo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Sobre : ContentPage
    {
        public Sobre()
        {
	        CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID");
            CrossMTAdmob.Current.ShowInterstitial();
            // Creates the controls declared in this page's compiled XAML markup.
            InitializeComponent();
        }
    }
}
