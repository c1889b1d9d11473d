/*
 * AA step 2 request carrying only a rate scale code, as step 1 does.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetAAStep2Request: RequestBase
	{
        public string RateScaleCode { get; set; }

    }
}
