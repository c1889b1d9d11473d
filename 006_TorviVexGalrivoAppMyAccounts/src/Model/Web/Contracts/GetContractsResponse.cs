/*
 * Returns the customer's contracts, an optional cash-deferred-payment maximum and the eligibility
 * entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractsResponse : ResponseBase
    {
        public List<Contract> Contracts { get; set; }

        /// <summary>
        /// Nullable, so a missing maximum stays null instead of reading as 0.
        /// </summary>
        public int? MaxCashDeferredPayment { get; set; }

        public List<Eligibility> Eligibilities { get; set; }
    }
}
