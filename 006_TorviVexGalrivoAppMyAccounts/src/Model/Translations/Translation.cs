/*
 * Stores one translated text per row in a local SQLite table, tagged with language, page and
 * label.
 */
using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Translations
{
    public class Translation
    {
        /// <summary>
        /// sqlite-net builds rows through a parameterless constructor, so this one must stay.
        /// </summary>
        public Translation()
        {
        }

        /// <summary>
        /// Not marked AutoIncrement, so every row's Id has to be set and unique before insert.
        /// </summary>
        [PrimaryKey] public int Id { get; set; }

        public string LangCode { get; set; }

        public string PageName { get; set; }

        public string LabelName { get; set; }

        public string Text { get; set; }
    }
}
