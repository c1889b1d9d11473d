/*
 * Returns the installment plans: the contracts keyed by string, the depreciable accounts and a
 * single-contract flag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetAllInstallmentPlansResponse : ResponseBase
    {
        public Dictionary<string, Contract> Contracts { get; set; }

        /// <summary>
        /// Spelled Depreciable while the type is DepriciableAccount; Json.NET maps by property
        /// name, so the JSON field must follow this spelling.
        /// </summary>
        public List<DepriciableAccount> DepreciableAccounts { get; set; }

        public bool IsSingleContract { get; set; }
    }
}
