/*
 * Response with the card options, the full card list, and one card kept apart as ContactlessCard.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCardOptionsResponse : ResponseBase
    {
        public List<CardOption> CardOptions { get; set; }

        public Card ContactlessCard { get; set; }

        public List<Card> Cards { get; set; }

    }    
}
