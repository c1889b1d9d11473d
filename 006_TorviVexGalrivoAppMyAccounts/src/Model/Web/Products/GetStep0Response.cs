/*
 * Generic step 0 response returning a list of Card objects.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetStep0Response : ResponseBase
{
    public List<Card> Cards { get; set; }
}
