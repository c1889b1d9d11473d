/*
 * Carries the cash account, typed through its full Model.Accounts.CashAccount namespace path.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetCashAccountResponse : ResponseBase
    {
        public Model.Accounts.CashAccount.CashAccount CashAccount { get; set; }
    }
}
