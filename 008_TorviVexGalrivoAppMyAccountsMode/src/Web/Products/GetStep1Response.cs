/*
 * Response that wraps the one Card the generic next step asked for.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetStep1Response : ResponseBase
    {
        public Card Card { get; set; }
    }
}
