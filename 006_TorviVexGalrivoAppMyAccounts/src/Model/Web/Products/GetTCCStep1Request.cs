/*
 * TCC step 1 request carrying only a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetTCCStep1Request : RequestBase
    {
        public string RateScaleCode { get; set; }
    }
}
