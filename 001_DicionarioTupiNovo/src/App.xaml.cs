using System;
using System.IO;
using DicionarioTupiNovo.DataHelper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DicionarioTupiNovo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>
        /// The word list that the pages read, opened once when the app starts.
        /// </summary>
        public static Database Database { get; private set; }

        public App()
        {
            InitializeComponent();

            var caminho = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Palavras.db3");
            Database = new Database(caminho);

            MainPage = new NavigationPage(new MainPage());
        }
    }
}
