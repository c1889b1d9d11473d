using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// Deferred debit service
/// </summary>
public class DeferredDebitService : WebBaseService, IDeferredDebitService
{
    /// <summary>
    /// Gets get deferred debit step0 response
    /// </summary>
    /// <param name="req">Contains a selected contract</param>
    /// <returns>Returns the data retrieved from web service in the form of GetDeferredDebitStep0 object</returns>
    public async Task<GetDeferredDebitStep0Response> GetDeferredDebitStep0(GetDeferredDebitStep0Request req)
    {
        // Step 0 takes the selected contract and returns the data shown before registration.
        string methodUrl = "mob/deferreddebit/step0";
        GetDeferredDebitStep0Response dataResponse = await HttpOperations.PostAsyncWithRety<GetDeferredDebitStep0Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Gets register deferred debit response
    /// </summary>
    /// <param name="req">Contain new deferred debit without interest details</param>
    /// <returns>Returns the data retrieved from web service in the form of RegisterDeferredDebitResponse object</returns>
    public async Task<RegisterDeferredDebitResponse> RegisterDeferredDebitAsync(RegisterDeferredDebitRequest req)
    {
        // Register submits the new deferred debit details. This is the only call in this service
        // that applies a change.
        string methodUrl = "mob/deferreddebit/register";
        RegisterDeferredDebitResponse dataResponse = await HttpOperations.PostAsyncWithRety<RegisterDeferredDebitResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }
}
