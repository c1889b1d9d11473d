namespace TorviVex.Galrivo.App.MyAccounts.Enums.Translations
{
    /// <summary>
    /// Labels of the SalesForceLogin page's translations, named after their keys.
    /// </summary>
    public enum TranslationsSalesForceLogin
    {
        SalesForceLogin_Label_Title,
    }
}
