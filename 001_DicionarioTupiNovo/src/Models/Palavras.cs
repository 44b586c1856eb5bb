/*
 * Defines a sqlite-net row type whose table takes the class name, with one column per property.
 */
using SQLite;

namespace DicionarioTupiNovo.Models
{
    public class Palavras
    {
        /// <summary>
        /// SQLite assigns this key on insert, so new rows leave it zero.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int idpalavra { get; set; }
        public string letra { get; set; }
        public string palavra { get; set; }
        public string desc_palavra { get; set; }
    }
}
