/*
 * Declares one asynchronous call that returns the card options response for a request.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

public interface ICardOptionsService
{
    Task<GetCardOptionsResponse> GetCardOptionsAsync(GetCardOptionsRequest req);
}
