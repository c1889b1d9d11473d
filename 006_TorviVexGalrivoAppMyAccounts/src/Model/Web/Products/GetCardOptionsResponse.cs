/*
 * Card options response returning a CardOption list, a separate contactless Card and a list of
 * Card objects.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetCardOptionsResponse : ResponseBase
{
    public List<CardOption> CardOptions { get; set; }

    public Card ContactlessCard { get; set; }

    public List<Card> Cards { get; set; }
}
