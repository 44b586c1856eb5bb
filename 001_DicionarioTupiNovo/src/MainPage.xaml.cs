/*
 * Serves as the dictionary's home page: letter buttons, a search button, an about button and a
 * purchase button each show an interstitial ad and then push a page onto the navigation stack. The
 * ad follows a fixed cycle shared by all handlers: the constructor loads one, a click shows it,
 * and OnDisappearing loads the next when the pushed page covers this one. Every letter handler
 * differs only in the string passed to ListaLetra and the title it sets, so a new entry follows
 * the same two-step pattern.
 */
using System;

using Xamarin.Forms;
using DicionarioTupiNovo.Pages;

namespace DicionarioTupiNovo
{
	public partial class MainPage : ContentPage
	{
		
		public MainPage()
		{
			// Builds the controls declared in the XAML, which is where each button's Clicked event
			// is tied to the handlers below by name, so it runs before anything else touches the
			// page.
			InitializeComponent();

			// The first interstitial is requested when the home page is built, so an ad can
			// already be loaded by the first button press. The handlers below only show it, and
			// OnDisappearing loads the next one.
			MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID");
		}

		/// <summary>
		/// An interstitial is shown once, so the one that a button showed is replaced while its
		/// page covers this one.
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// This ad unit string matches the one in the constructor; changing one without the
			// other would load ads from two different units.
			MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID");
		}

		/// <summary>
		/// Handlers are async void because Clicked events require a void signature; an exception
		/// thrown by PushAsync is therefore not caught here and surfaces on the UI context.
		/// </summary>
		async void Button_A_Clicked(object sender, EventArgs e)
		{			
            // ShowInterstitial is called without awaiting, so navigation starts right away and the
            // ad appears over the page being pushed rather than delaying it.
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            // The letter string goes to the ListaLetra constructor, while the title is set
            // separately by the initializer; for example, "A" yields a page titled "Letra A". Keep
            // both values consistent when adding or renaming a letter.
            await Navigation.PushAsync(new ListaLetra("A") { Title = "Letra A" });
        }

		async void Button_B_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("B") { Title = "Letra B" });
		}

		async void Button_C_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("C") { Title = "Letra C" });
        }

		async void Button_D_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("D") { Title = "Letra D" });
		}

		async void Button_E_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("E") { Title = "Letra E" });
		}

		async void Button_F_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("F") { Title = "Letra F" });
		}

		async void Button_G_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("G") { Title = "Letra G" });
		}

		async void Button_H_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("H") { Title = "Letra H" });
		}

		async void Button_I_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("I") { Title = "Letra I" });
		}

		async void Button_J_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("J") { Title = "Letra J" });
		}

		/// <summary>
		/// The pattern continues unchanged for K and every letter after it; only the literal letter
		/// in the argument and the title changes.
		/// </summary>
		async void Button_K_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("K") { Title = "Letra K" });
        }

		async void Button_L_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("L") { Title = "Letra L" });
        }

		async void Button_M_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("M") { Title = "Letra M" });
        }

		async void Button_N_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("N") { Title = "Letra N" });
        }

		async void Button_O_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("O") { Title = "Letra O" });
        }

		async void Button_P_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("P") { Title = "Letra P" });
        }

		async void Button_Q_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("Q") { Title = "Letra Q" });
        }

		async void Button_R_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("R") { Title = "Letra R" });
        }

		async void Button_S_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("S") { Title = "Letra S" });
        }

		/// <summary>
		/// The XAML must reference Button_T_Clicked by this exact name, because renaming a handler
		/// here without the markup breaks the page's compilation.
		/// </summary>
		async void Button_T_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("T") { Title = "Letra T" });
        }

		async void Button_U_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("U") { Title = "Letra U" });
        }

		async void Button_V_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("V") { Title = "Letra V" });
        }

		async void Button_W_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("W") { Title = "Letra W" });
        }

		async void Button_X_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("X") { Title = "Letra X" });
        }

		async void Button_Y_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("Y") { Title = "Letra Y" });
        }

		/// <summary>
		/// Z is the last letter handler; the handlers after it push pages other than a
		/// single-letter list.
		/// </summary>
		async void Button_Z_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new ListaLetra("Z") { Title = "Letra Z" });
        }

		/// <summary>
		/// The about page is pushed without a Title initializer, so whatever title it shows comes
		/// from Sobre itself.
		/// </summary>
		async void Button_Sobre_Clicked(object sender, EventArgs e)
		{
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            await Navigation.PushAsync(new Sobre());
        }

        async void Button_Pesquisar_Clicked(object sender, EventArgs e)
        {
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            // The same ListaLetra page type is reused for search by passing "Pesquisar" instead of
            // a single letter, so ListaLetra receives a word rather than a letter here.
            await Navigation.PushAsync(new ListaLetra("Pesquisar") { Title = "Pesquisar" });
        }
        /// <summary>
        /// Unlike the other handlers, this one is not async and does not await PushAsync, so it
        /// returns before navigation finishes and any failure of that task goes unobserved here.
        /// </summary>
        void Button_Comprar_Clicked(object sender, EventArgs e)
        {
            MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            // The ad is still shown before the purchase page opens, following the same
            // show-then-navigate order as every other button.
            Navigation.PushAsync(new ComprarPage());
            
        }
    }
}
