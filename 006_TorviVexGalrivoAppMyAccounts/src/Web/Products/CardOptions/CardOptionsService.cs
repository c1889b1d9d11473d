using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// Card options service
/// </summary>
public class CardOptionsService : WebBaseService, ICardOptionsService
{
    /// <summary>
    /// Gets card options response
    /// </summary>
    /// <param name="req">Contain a selected contract</param>
    /// <returns>returns the data from web service in the form of GetCardOptionsResponse object</returns>
    public async Task<GetCardOptionsResponse> GetCardOptionsAsync(GetCardOptionsRequest req)
    {
        // The route ends in all. One call returns every option for the selected contract.
        string methodUrl = "mob/cardoptions/all";
        // The response is returned as-is. Filtering the options is left to the caller.
        GetCardOptionsResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetCardOptionsResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }
}
