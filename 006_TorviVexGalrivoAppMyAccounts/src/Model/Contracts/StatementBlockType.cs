/*
 * Lists five kinds of transaction block: cash payment, cash withdrawal, revolving credit, other
 * credit and CEA.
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
