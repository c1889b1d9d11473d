/*
 * Carries the fetched CashAccount alongside the ResponseBase fields.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetCashAccountResponse : ResponseBase
    {
        public Model.Accounts.CashAccount.CashAccount CashAccount { get; set; }
    }
}
