/*
 * I Need Money AA step 1 request carrying a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyAAStep1Request:RequestBase
    {
        public string RateScaleCode { get; set; }
    }
}
