/*
 * Declares an awaitable step 0 lookup and a registration call for deferred debit; only the
 * registration method is named with Async.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

public interface IDeferredDebitService
{
    Task<GetDeferredDebitStep0Response> GetDeferredDebitStep0(GetDeferredDebitStep0Request req);
    Task<RegisterDeferredDebitResponse> RegisterDeferredDebitAsync(RegisterDeferredDebitRequest req);
}
