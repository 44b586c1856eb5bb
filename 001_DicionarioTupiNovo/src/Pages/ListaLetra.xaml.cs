/*
 * Shows a list of dictionary words from App.Database, either for one letter or for all words when
 * the argument is "Pesquisar", and filters that list as the user types in the search bar. The
 * constructor chooses the loader, each loader fills Palavras and sets the heading, and the search
 * handler filters Palavras. Tapping a word only offers to open a store page.
 */
using DicionarioTupiNovo.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DicionarioTupiNovo.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaLetra : ContentPage
    {
        public IList<Palavras> Palavras { get; set; } = new List<Palavras>();

        public ListaLetra(string letra)
        {
            InitializeComponent();

            // The return stops "Pesquisar" from also being loaded as a letter.
            if (letra == "Pesquisar")
            {
                CarregaListaAll();
                return;
            }

            CarregaLista(letra);
        }

        private async void CarregaLista(string letra)
        {
            // This method is async void, so the constructor returns before the load finishes and
            // the caller never sees its exceptions.
            Palavras = await App.Database.GetListaPalavrasLetra(letra);
            ListaPalavra.ItemsSource = Palavras;

            lbl_letra.Text = letra;
            lbl_letra.FontSize = 80;
        }

        private async void CarregaListaAll()
        {
            Palavras = await App.Database.GetListaPalavrasAll();
            ListaPalavra.ItemsSource = Palavras;

            lbl_letra.Text = "Pesquisar palavras";
            // The longer heading uses a smaller font than the single letter, which is set to 80.
            lbl_letra.FontSize = 50;
        }

        private void MainSearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            var keyword = MainSearchBar.Text;

            // The word is compared ignoring case on both sides; the description is compared
            // case-sensitively. Palavras is empty until the load finishes.
            ListaPalavra.ItemsSource = 
                Palavras.Where(obj => obj.palavra.ToLower().Contains(keyword.ToLower()) 
                || obj.desc_palavra.Contains(keyword));
        }

        private async void ListaPalavra_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if(await DisplayAlert("Ouvir pronúncia", "Este recurso é exclusivo da versão pro, além deste e outros recursos exclusivos a versão pro não contém anuncios, gostaria de conhecer?", "Sim", "Não"))
            {
                Device.OpenUri(new Uri("https://play.google.com/store/apps/details?id=com.example.dicionario_tupigaurani"));
            }
        }
    }
}
