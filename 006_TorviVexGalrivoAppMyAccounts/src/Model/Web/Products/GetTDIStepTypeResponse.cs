/*
 * TDI step type response returning legal mentions text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetTDIStepTypeResponse : ResponseBase
	{
		public string LegalMentions { get; set; }
	}
}
