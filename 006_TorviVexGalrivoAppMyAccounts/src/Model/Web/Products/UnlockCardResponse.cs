/*
 * Card unlock response returning a redirection URL and a Flow object.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class UnlockCardResponse : ResponseBase
{
	public string RedirectionUrl { get; set; }

	public Flow Flow { get; set; }
}
