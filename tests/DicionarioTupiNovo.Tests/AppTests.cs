/*
 * xUnit tests that drive the whole app through the launcher's Phone. Each test gets a new Phone
 * whose Start runs MainActivity, so App.Database is opened again on the same Palavras.db3 file in
 * the local data folder. The tests then press buttons, search, tap rows and answer alerts, and
 * check the current page, its list's Palavras items and what is written to Console. Test
 * collections run one at a time, which matters because App.Database is static and Saida swaps the
 * process-wide Console.Out.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DicionarioTupiNovo;
using DicionarioTupiNovo.Models;
using DicionarioTupiNovo.Pages;
using Launcher;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DicionarioTupiNovo.Tests
{
    // Each test starts the app through MainActivity, as the launcher does, and uses it as a person would.
    public class AppTests
    {
        /// <summary>
        /// The store address that the offer page and the pronunciation alert open; the stub
        /// platform prints it as "(opens …)", so the tests look for it in captured output.
        /// </summary>
        const string LojaSemAnuncios = "https://play.google.com/store/apps/details?id=com.example.dicionario_tupigaurani";
        /// <summary>
        /// The exact line the MTAdmob stub prints when a loaded interstitial is shown.
        /// </summary>
        const string Anuncio = "(shows an interstitial ad)";

        readonly Phone phone = new Phone();

        public AppTests()
        {
            phone.Start();
        }

        /// <summary>
        /// The items bound to the current page's only ListView; Single throws if the page has no
        /// list or more than one.
        /// </summary>
        Palavras[] Lista() => phone.Current.Descendants().OfType<ListView>().Single().ItemsSource.Cast<Palavras>().ToArray();

        /// <summary>
        /// Text of the first label placed directly in a StackLayout; the tests expect the letter
        /// there, or "Pesquisar palavras" on the search page.
        /// </summary>
        string Rotulo() => phone.Current.Descendants().OfType<Label>().First(l => l.Parent is StackLayout).Text;

        /// <summary>
        /// Captures what the action writes to Console; the finally restores the previous writer
        /// even when the action throws, so later output is not lost.
        /// </summary>
        string Saida(Action acao)
        {
            var anterior = Console.Out;
            var saida = new StringWriter();
            Console.SetOut(saida);
            try { acao(); } finally { Console.SetOut(anterior); }
            return saida.ToString();
        }

        [Fact]
        public void StartShowsMainPageInsideNavigation()
        {
            var navegacao = Assert.IsType<NavigationPage>(Application.Current.MainPage);
            Assert.IsType<MainPage>(navegacao.CurrentPage);
            var botoes = phone.Current.Descendants().OfType<Button>().Select(b => b.Text).ToList();
            // Each letter A to Z must have a button whose text is exactly that letter.
            Assert.All("ABCDEFGHIJKLMNOPQRSTUVWXYZ", letra => Assert.Contains(letra.ToString(), botoes));
        }

        [Fact]
        public async Task LetterShowsItsWordsSorted()
        {
            phone.Press("B");

            Assert.Equal("Letra B", phone.Current.Title);
            Assert.Equal("B", Rotulo());
            // The expected order comes from the database call itself, so this checks that the page
            // keeps that order; the count of 3 depends on the bundled word list.
            var esperadas = (await App.Database.GetListaPalavrasLetra("B")).Select(p => p.palavra);
            Assert.Equal(esperadas, Lista().Select(p => p.palavra));
            Assert.Equal(3, Lista().Length);
            Assert.All(Lista(), p => Assert.Equal("B", p.letra));
        }

        [Fact]
        public void LetterWithoutWordsShowsEmptyList()
        {
            // The test expects the bundled list to have no F words, so the page must show an empty
            // list rather than fail.
            phone.Press("F");

            Assert.Equal("Letra F", phone.Current.Title);
            Assert.Empty(Lista());
        }

        [Fact]
        public void WordIIsUnderLetterI()
        {
            phone.Press("G");
            Assert.DoesNotContain(Lista(), p => p.palavra == "I");
            phone.Back();
            phone.Press("I");
            Assert.Contains(Lista(), p => p.palavra == "I");
        }

        [Fact]
        public async Task SearchListsEveryWordAndNarrowsByWordOrMeaning()
        {
            phone.Press("Pesquisar");
            Assert.Equal("Pesquisar palavras", Rotulo());
            // Before anything is typed, the search page lists every word in the database.
            Assert.Equal((await App.Database.GetListaPalavrasAll()).Count, Lista().Length);

            phone.Search("aba");
            Assert.NotEmpty(Lista());
            // The test accepts a hit when the lowercased word or the meaning, compared as stored,
            // contains the query.
            Assert.All(Lista(), p => Assert.True(p.palavra.ToLower().Contains("aba") || p.desc_palavra.Contains("aba")));
            // At least one hit must come through its meaning alone.
            Assert.Contains(Lista(), p => !p.palavra.ToLower().Contains("aba"));

            phone.Search("qqqzzz");
            Assert.Empty(Lista());
        }

        [Fact]
        public void SearchFindsAWordTypedAsTheListShowsIt()
        {
            phone.Press("A");
            // Searching on a letter page stays within that letter's words and finds the
            // capitalized Abaré as it is displayed.
            phone.Search("Abaré");

            Assert.Contains(Lista(), p => p.palavra == "Abaré");
            Assert.All(Lista(), p => Assert.Equal("A", p.letra));
        }

        [Fact]
        public void TypingBeforeTheWordsLoadThenListsThem()
        {
            // The click and the typing happen in one touch, before any work posted to the main
            // thread runs, so the text is set before the word list arrives.
            phone.Run(() =>
            {
                phone.Current.Descendants().OfType<Button>().First(b => b.Text == "A").SendClicked();
                phone.Current.Descendants().OfType<SearchBar>().Single().Text = "Abaré";
            });

            Assert.Contains(Lista(), p => p.palavra == "Abaré");
        }

        [Fact]
        public void TappingAWordOffersThePronunciation()
        {
            phone.Press("A");
            // Tapping a row opens the pronunciation alert; answering Não must print nothing, so no
            // page is opened and no ad is shown.
            phone.Tap(1);
            Assert.Equal("Ouvir pronúncia", phone.Alert.Title);
            Assert.Equal("", Saida(() => phone.Press("Não")));
            Assert.Null(phone.Alert);

            phone.Tap(2);
            Assert.Contains(LojaSemAnuncios, Saida(() => phone.Press("Sim")));
        }

        [Fact]
        public void SobreShowsTheAboutPage()
        {
            phone.Press("Sobre");

            Assert.IsType<Sobre>(phone.Current);
        }

        [Fact]
        public void ComprarShowsTheOfferAndOpensTheStore()
        {
            phone.Press("Conheça a versão sem Anuncios");
            Assert.IsType<ComprarPage>(phone.Current);

            // The offer page has exactly one button, and its text is read here rather than written
            // into the test.
            var botao = phone.Current.Descendants().OfType<Button>().Single().Text;
            Assert.Contains(LojaSemAnuncios, Saida(() => phone.Press(botao)));
        }

        [Fact]
        public void EveryButtonShowsAnInterstitialBeforeItsPage()
        {
            // The ad line is printed during the press itself, before the new page can be checked.
            Assert.Contains(Anuncio, Saida(() => phone.Press("A")));
            phone.Back();
            Assert.Contains(Anuncio, Saida(() => phone.Press("Conheça a versão sem Anuncios")));
        }

        [Fact]
        public async Task SecondStartListsEachWordOnce()
        {
            var primeira = (await App.Database.GetListaPalavrasAll()).Count;

            // A second Phone starts the app again on the same file; the count must stay the same,
            // so a restart must not insert the words a second time.
            new Phone().Start();

            Assert.Equal(primeira, (await App.Database.GetListaPalavrasAll()).Count);
        }
    }
}
