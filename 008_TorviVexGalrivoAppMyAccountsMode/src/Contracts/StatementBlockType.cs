/*
 * Kinds of transaction blocks in a statement, numbered 0 to 4 in declaration order.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public enum StatementBlockType
    {
        CashPaymentTransaction,
        CashWithDrawalTransaction,
        RevolvingCreditTransaction,
        OtherCreditTransaction,
        CEATransaction
    }
}
