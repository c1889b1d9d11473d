/*
 * Generic step 1 response returning a single Card.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetStep1Response : ResponseBase
{
	public Card Card { get; set; }
}
