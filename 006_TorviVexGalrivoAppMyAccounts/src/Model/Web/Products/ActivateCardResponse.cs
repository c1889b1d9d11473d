/*
 * Activation response returning flow identifiers, a code, a redirection URL and a Flow object from
 * the security model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class ActivateCardResponse : ResponseBase
{
	public string Flowid { get; set; }
	public string NiveauAuthent { get; set; }
	public string Code { get; set; }
	public string RedirectionUrl { get; set; }
	public Flow Flow { get; set; }
}
