/*
 * Response with the cards from the generic first step, one for each Guid sent.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetStep0Response : ResponseBase
    {
        public List<Card> Cards { get; set; }
    }
}
