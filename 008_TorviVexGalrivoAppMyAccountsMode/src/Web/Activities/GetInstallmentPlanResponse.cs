/*
 * Returns one Contract with its DepriciableAccount, the single-item counterpart of
 * GetAllInstallmentPlansResponse.
 */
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
