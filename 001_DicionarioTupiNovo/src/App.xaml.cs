using System;
using System.IO;
using DicionarioTupiNovo.DataHelper;
using DicionarioTupiNovo.Models;
using SQLite;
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
            // The Database constructor fills the table every time it is built, so the table of
            // the last start is dropped first and each word is listed once.
            using (var conexao = new SQLiteConnection(caminho))
            {
                conexao.DropTable<Palavras>();
            }
            Database = new Database(caminho);

            MainPage = new NavigationPage(new MainPage());
        }
    }
}
