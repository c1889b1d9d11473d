/*
 * Response with the one Card the second activation step asked for by Guid.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardActivationStep1Response : ResponseBase
    {
        public Card Card { get; set; }
    }
}
