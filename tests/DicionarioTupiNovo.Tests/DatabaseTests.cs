/*
 * Tests of Database against a file in the temp folder that is named by a new GUID, so no two tests
 * share data. The constructor builds Database before each test, and every fact then calls its
 * methods directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DicionarioTupiNovo.DataHelper;
using DicionarioTupiNovo.Models;
using SQLite;
using Xunit;

namespace DicionarioTupiNovo.Tests
{
    // Database's public calls, on a file of the test's own, right after the constructor returns.
    public class DatabaseTests
    {
        readonly string caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3");
        readonly Database banco;

        public DatabaseTests()
        {
            banco = new Database(caminho);
        }

        [Fact]
        public void ConstructorReturnsWithEveryWordIn()
        {
            using var conexao = new SQLiteConnection(caminho);

            // A second, direct sqlite-net connection counts the rows, which shows that all 325
            // words are written before the constructor returns and not later in the background.
            Assert.Equal(325, conexao.Table<Palavras>().Count());
        }

        [Fact]
        public async Task AddedWordIsListedUnderItsLetterSorted()
        {
            var antes = (await banco.GetListaPalavrasAll()).Count;

            await banco.AddPalavra("B", "Bacaba", " palmeira");

            Assert.Equal(antes + 1, (await banco.GetListaPalavrasAll()).Count);
            var letra = (await banco.GetListaPalavrasLetra("B")).Select(p => p.palavra).ToList();
            Assert.Contains("Bacaba", letra);
            // The B list must come back in ordinal order, in which uppercase letters sort before
            // lowercase ones.
            Assert.Equal(letra.OrderBy(p => p, StringComparer.Ordinal), letra);
        }

        [Fact]
        public async Task FindsByIdAndGivesNullForAMissingOne()
        {
            Assert.Equal(1, (await banco.GetListaPalavrasID(1)).idpalavra);
            // An id far past the 325 rows gives null rather than throwing.
            Assert.Null(await banco.GetListaPalavrasID(100000));
        }

        [Fact]
        public async Task ChecaDadosIsTrueOnceRowsAreIn()
        {
            Assert.True(await banco.ChecaDados());
        }

        [Fact]
        public async Task DropaBancoDropsTheTableAndASecondDropThrows()
        {
            await banco.DropaBanco();

            // Once the table is dropped, both a read and a second drop fail with SQLiteException.
            await Assert.ThrowsAsync<SQLiteException>(() => banco.GetListaPalavrasAll());
            await Assert.ThrowsAsync<SQLiteException>(() => banco.DropaBanco());
        }
    }
}
