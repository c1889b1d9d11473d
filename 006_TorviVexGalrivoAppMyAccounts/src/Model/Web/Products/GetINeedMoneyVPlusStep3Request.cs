/*
 * I Need Money VPlus step 3 request carrying a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVPlusStep3Request : RequestBase
    {
        public string RateScaleCode { get; set; }
    }
}
