/*
 * I Need Money AA step 2 request with a Guid, a double amount and a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyAAStep2Request:RequestBase
    {
        public string Guid { get; set; }
        public double Amount { get; set; }
        public string RateScaleCode { get; set; }
    }
}
