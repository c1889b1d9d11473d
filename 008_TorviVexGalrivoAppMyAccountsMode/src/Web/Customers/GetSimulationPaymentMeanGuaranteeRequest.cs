/*
 * Simulation request with formula, debit-frequency and guarantee-start codes, the same three
 * strings PostPaymentMeanGuaranteeRequest sends.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetSimulationPaymentMeanGuaranteeRequest : RequestBase
    {
        public string FormulaCode { get; set; }
        public string DebitFrequencyCode { get; set; }
        public string GuaranteeStartCode { get; set; }
    }
}
