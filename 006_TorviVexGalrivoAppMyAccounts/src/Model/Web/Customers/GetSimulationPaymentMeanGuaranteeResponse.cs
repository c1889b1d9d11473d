/*
 * Returns the SimulationPaymentMeanGuarantee result.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetSimulationPaymentMeanGuaranteeResponse : ResponseBase
    {
        public SimulationPaymentMeanGuarantee Simulation { get; set; }
    }
}
