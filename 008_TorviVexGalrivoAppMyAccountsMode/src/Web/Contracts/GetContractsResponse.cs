/*
 * Response with the contracts. MaxCashDeferredPayment is a nullable int, so it may be absent
 * entirely, not just zero.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractsResponse : ResponseBase
    {
        public List<Contract> Contracts { get; set; }
        public int? MaxCashDeferredPayment { get; set; }
    }
}
