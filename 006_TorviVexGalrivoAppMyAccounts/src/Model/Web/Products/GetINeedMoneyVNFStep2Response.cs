/*
 * I Need Money VNF step 2 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVNFStep2Response : ResponseBase
    {
		public string LegalMentions { get; set; }
	}
}
