/*
 * Returns depreciable accounts together with their contracts in a dictionary keyed by string;
 * IsSingleContract flags the case where there is only one contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetAllInstallmentPlansResponse : ResponseBase
    {
        public Dictionary<string, Contract> Contracts { get; set; }

        public List<DepriciableAccount> DepreciableAccounts { get; set; }

        public bool IsSingleContract { get; set; }
    }
}
