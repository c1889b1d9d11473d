/*
 * Response with the cards offered at the first opposition step, from the Guids sent.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetOppositionStep1Response : ResponseBase
    {
        public List<Card> Cards { get; set; }
    }
}
