/*
 * Defines a SQLite row holding Text for one label on one page in one language; only Id is the key,
 * so no uniqueness is enforced on that combination.
 */
using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Translations
{
    public class Translation
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string LangCode { get; set; }
        public string PageName { get; set; }
        public string LabelName { get; set; }
        public string Text { get; set; }
    }
}
