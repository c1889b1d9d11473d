/*
 * Step 2 response returning the Customer alongside a single Card.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetLyfPayStep2Response : ResponseBase
{
    public Customer Customer { get; set; }
    public Card Card { get; set; }
}
