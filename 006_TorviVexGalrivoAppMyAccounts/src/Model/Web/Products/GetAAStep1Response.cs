/*
 * AA step 1 response returning a rate scale code and legal mentions.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetAAStep1Response : ResponseBase
	{
        public string RateScaleCode { get; set; }

        public string LegalMentions { get; set; }
    }
}
