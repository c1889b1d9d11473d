using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// Card PIN display service
/// </summary>
public class CardPinDisplayService : WebBaseService, ICardPinDisplayService
{
    /// <summary>
    /// Gets card pin display step1 response
    /// </summary>
    /// <param name="req">Contains a selected contract and card</param>
    /// <returns>Returns the data from web service in the form of GetCardPinDisplayStep1 response</returns>
    public async Task<GetCardPinDisplayStep1Response> GetCardPinDisplayStep1(GetCardPinDisplayStep1Request req)
    {
        // Step 1 is separate from fetching the PIN itself.
        string methodUrl = "mob/cardpindisplay/getstep1";
        GetCardPinDisplayStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetCardPinDisplayStep1Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Gets encrypted pin response
    /// </summary>
    /// <param name="req">Contains a selected contract and card</param>
    /// <returns>Returns the data from web service in the form of GetEncryptedPinResponse object</returns>
    public async Task<GetEncryptedPinResponse> GetEncryptedPinAsync(GetEncryptedPinRequest req)
    {
        // The route is camel case, getEncryptedPin. The response carries the PIN in encrypted
        // form, and it is not decrypted here.
        string methodUrl = "mob/cardpindisplay/getEncryptedPin";
        GetEncryptedPinResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetEncryptedPinResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }
}
