using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// Opposition service
/// </summary>
public class OppositionService : WebBaseService, IOppositionService
{
    /// <summary>
    /// Gets opposition step1
    /// </summary>
    /// <param name="req">Contains a selected contract and card</param>
    /// <returns>Returns the data retrieved from web service in the form of GetOppoositionStep1 object</returns>
    public async Task<GetOppositionStep1Response> GetStep1Async(GetOppositionStep1Request req)
    {
        // Step 1 takes the selected contract and card.
        string methodUrl = "mob/opposition/step1";
        GetOppositionStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetOppositionStep1Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Register stop order response
    /// </summary>
    /// <param name="req">Contain a selected contract</param>
    /// <returns>Returns the data retrieved from web service in the form of RegisterStopOrderResponse object</returns>
    public async Task<RegisterStopOrderResponse> RegisterStopOrderAsync(RegisterStopOrderRequest req)
    {
        // The route is named stoporder, not register. It records the stop order for the selected
        // contract.
        string methodUrl = "mob/opposition/stoporder";
        RegisterStopOrderResponse dataResponse = await HttpOperations.PostAsyncWithRety<RegisterStopOrderResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }
}
