/*
 * Response returning the list of Translation entries.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Translations
{
    public class LoadTranslationsResponse : ResponseBase
    {
        public List<Translation> Translations { get; set; }
    }
}
