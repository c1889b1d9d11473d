/*
 * AA step 2 response returning only legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetAAStep2Response : ResponseBase
	{
        public string LegalMentions { get; set; }
    }
}
