/*
 * Response with the cards that the first card-activation step returns for the Guids sent.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardActivationStep0Response : ResponseBase
    {
        public List<Card> Cards { get; set; }

    }
}
