using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DicionarioTupiNovo.Pages
{
    /// <summary>
    /// Tells what the version without ads offers and opens its store page; nothing is bought here.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComprarPage : ContentPage
    {
        public ComprarPage()
        {
            InitializeComponent();
        }

        void Button_Conhecer_Clicked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://play.google.com/store/apps/details?id=com.example.dicionario_tupigaurani"));
        }
    }
}
