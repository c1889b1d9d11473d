/*
 * Request that subscribes the guarantee using the same formula, frequency and start codes as the
 * simulation.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class PostPaymentMeanGuaranteeRequest : RequestBase
    {
        public string FormulaCode { get; set; }
        public string DebitFrequencyCode { get; set; }
        public string GuaranteeStartCode { get; set; }
    }
}
