/*
 * Requests a payment-mean guarantee simulation from three codes: formula, debit frequency and
 * guarantee start.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetSimulationPaymentMeanGuaranteeRequest : RequestBase
    {
        public string FormulaCode { get; set; }

        public string DebitFrequencyCode { get; set; }

        public string GuaranteeStartCode { get; set; }
    }
}
