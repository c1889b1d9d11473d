/*
 * Parameterless request, paired by name with LoadTranslationsResponse.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Translations
{
    public class LoadTranslationsRequest : RequestBase
    {
    }
}
