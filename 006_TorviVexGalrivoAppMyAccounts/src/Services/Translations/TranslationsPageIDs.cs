namespace TorviVex.Galrivo.App.MyAccounts.Services.Translations
{
    /// <summary>
    /// Pages whose translations are loaded by name: the member's name is the page id.
    /// </summary>
    public enum TranslationsPageIDs
    {
        TabbedMainMenu,
        SecurityAssuranceDetail,
        SecurityAssuranceDocumentsTabbedMenu,
    }
}
