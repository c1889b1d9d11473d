/*
 * Returns one contract with its depreciable account; the property is spelled DepreciableAccount
 * while its type keeps DepriciableAccount.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetInstallmentPlanResponse : ResponseBase
    {
        public Contract Contract { get; set; }

        public DepriciableAccount DepreciableAccount { get; set; }
    }
}
