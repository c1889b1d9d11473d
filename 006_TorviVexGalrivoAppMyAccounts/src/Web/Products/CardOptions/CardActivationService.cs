using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// Card activation service
/// </summary>
public class CardActivationService : WebBaseService, ICardActivationService
{
    /// <summary>
    /// Gets Activate card response
    /// </summary>
    /// <param name="req">Contains a CVV and a card number</param>
    /// <returns>Returns the data retrieved from web service in the form of Activate card response</returns>
    public async Task<ActivateCardResponse> ActivateCardAsync(ActivateCardRequest req)
    {
        // The request carries the CVV and card number. This call performs the activation itself,
        // while step0 and step1 only return step data.
        string methodUrl = "mob/cardactivation/activatecard";
        ActivateCardResponse dataResponse = await HttpOperations.PostAsyncWithRety<ActivateCardResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Gets get card activation step0 response
    /// </summary>
    /// <param name="req">Contains the new card details</param>
    /// <returns>Returns the data retrieved from web service in the form of card activation step0 response</returns>
    public async Task<GetCardActivationStep0Response> GetCardActivationStep0(GetCardActivationStep0Request req)
    {
        // This route starts with cardActivation in camel case, while the activatecard route is all
        // lowercase. Each route must be kept exactly as written.
        string methodUrl = "mob/cardActivation/step0";
        GetCardActivationStep0Response dataResponse = await HttpOperations.PostAsyncWithRety<GetCardActivationStep0Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Gets GetCardActivationStep1 response
    /// </summary>
    /// <param name="req">Contain new card details</param>
    /// <returns>Returns the data retrieved from web service in the form of GetCardActivationStep1Response response</returns>
    public async Task<GetCardActivationStep1Response> GetCardActivationStep1(GetCardActivationStep1Request req)
    {
        // Step 1 uses the same camel-case prefix as step0.
        string methodUrl = "mob/cardActivation/step1";
        GetCardActivationStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetCardActivationStep1Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }
}
