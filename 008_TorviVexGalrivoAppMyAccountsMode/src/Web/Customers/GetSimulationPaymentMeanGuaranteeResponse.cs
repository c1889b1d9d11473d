/*
 * Response that wraps one SimulationPaymentMeanGuarantee built from the three codes in the
 * request.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetSimulationPaymentMeanGuaranteeResponse : ResponseBase
    {
        public SimulationPaymentMeanGuarantee Simulation { get; set; }
    }
}
