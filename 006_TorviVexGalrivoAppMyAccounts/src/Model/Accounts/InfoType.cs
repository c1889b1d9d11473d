namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    /// <summary>
    /// Kind of an AccountInfo line (as 008's AccountInfo.cs declares it beside its repeat of the
    /// class). Default is 0, so an unset Type reads as Default.
    /// </summary>
    public enum InfoType
    {
        Default,
        CashPaymentAvailability,
        CashPaymentOutstanding,
        CashWithdrawalAvailability
    }
}
