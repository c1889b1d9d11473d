/*
 * Carries the revolving account, typed through its full Model.Accounts.RevolvingAccount namespace
 * path.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetRevolvingAccountResponse : ResponseBase
    {
        public Model.Accounts.RevolvingAccount.RevolvingAccount RevolvingAccount { get; set; }
    }
}
