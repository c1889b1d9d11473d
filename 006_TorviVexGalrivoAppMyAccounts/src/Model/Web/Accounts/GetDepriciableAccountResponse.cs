/*
 * Carries the depreciable account, typed through its full Model.Accounts.DepriciableAccount
 * namespace path.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetDepriciableAccountResponse : ResponseBase
    {
        public Model.Accounts.DepriciableAccount.DepriciableAccount DepriciableAccount { get; set; }
    }
}
