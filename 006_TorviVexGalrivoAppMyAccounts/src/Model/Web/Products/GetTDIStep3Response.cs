/*
 * TDI step 3 response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStep3Response : ResponseBase
	{
        public string LegalMentions { get; set; }
    }
}
