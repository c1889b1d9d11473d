/*
 * TDI step 3 request carrying only a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStep3Request: RequestBase
	{
        public string RateScaleCode { get; set; }
    }
}
