namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Block codes of a revolving account's statement, as statement block types.
    /// </summary>
    public static class RevolvingBankStatementBlockCode
    {
        /// <summary>
        /// The block of new cash payments.
        /// </summary>
        public const StatementBlockType NewCashPayments = StatementBlockType.CashPaymentTransaction;
    }
}
