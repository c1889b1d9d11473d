/*
 * I Need Money TCC step 2 request carrying a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyTCCStep2Request : RequestBase
    {
        public string RateScaleCode { get; set; }
    }
}
