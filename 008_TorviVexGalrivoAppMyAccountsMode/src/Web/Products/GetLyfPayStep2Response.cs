/*
 * Second-step response that pairs the Customer with the one Card named in the request, both from
 * the model namespaces.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetLyfPayStep2Response : ResponseBase
    {
        public Customer Customer { get; set; }

        public Card Card { get; set; }
    }
}
