/*
 * Same three codes as GetSimulationPaymentMeanGuaranteeRequest, sent to register the guarantee
 * rather than simulate it.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class PostPaymentMeanGuaranteeRequest: RequestBase
    {
        public string FormulaCode { get; set; }

        public string DebitFrequencyCode { get; set; }

        public string GuaranteeStartCode { get; set; }
    }
}
