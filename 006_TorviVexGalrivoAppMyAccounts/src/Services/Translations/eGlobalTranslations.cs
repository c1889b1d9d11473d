namespace TorviVex.Galrivo.App.MyAccounts.Services.Translations
{
    /// <summary>
    /// The translation page shared by every screen.
    /// </summary>
    public enum eGlobalTranslations
    {
        Global
    }
}
