/*
 * Request with no fields of its own; only the inherited header selects the translations.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Translations
{
    public class LoadTranslationsRequest : RequestBase
    {
    }
}
