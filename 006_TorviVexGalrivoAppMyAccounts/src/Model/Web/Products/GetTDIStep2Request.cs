/*
 * TDI step 2 request carrying only a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStep2Request: RequestBase
	{
        public string RateScaleCode { get; set; }
    }
}
