/*
 * Declares an awaitable step 1 lookup and a stop-order registration call, each with its own
 * request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

public interface IOppositionService
{
    Task<GetOppositionStep1Response> GetStep1Async(GetOppositionStep1Request req);
    Task<RegisterStopOrderResponse> RegisterStopOrderAsync(RegisterStopOrderRequest req);
}
