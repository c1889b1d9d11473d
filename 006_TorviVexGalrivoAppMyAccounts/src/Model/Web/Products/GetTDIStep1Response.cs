/*
 * TDI step 1 response returning legal mentions and a rate scale code.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStep1Response: ResponseBase
	{
        public string LegalMentions { get; set; }
        public string RateScaleCode { get; set; }
    }
}
