namespace TorviVex.Galrivo.App.MyAccounts.Services.Translations
{
    /// <summary>
    /// Pages whose translations are read by name (the name is the translation table's page).
    /// </summary>
    public enum ePaymentProcessType
    {
        Login,
        GenericError,
        PermissionRequired
    }
}
