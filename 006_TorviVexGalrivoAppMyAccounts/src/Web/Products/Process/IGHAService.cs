/*
 * Declares one awaitable call returning a GHA subscription response for its request.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface IGHAService
{
    Task<GetGHASubscriptionResponse> GHASubscriptionAsync(GetGHASubscriptionRequest req);
}
