namespace TorviVex.Galrivo.App.MyAccounts.Views.Login
{
    /// <summary>
    /// The messages the GenericSuccess page shows, by page name.
    /// </summary>
    public enum SuccessMessageType
    {
        EmailSent,
        OnboardingEmailSent
    }
}
