using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;

/// <summary>
/// Card lock service
/// </summary>
public class CardLockService : WebBaseService, ICardLockService
{
    /// <summary>
    /// Gets contract step0 response
    /// </summary>
    /// <param name="req">Contains a contract number</param>
    /// <returns>Returns the data retrieved from web service in the form of GetStep0Response object</returns>
    public async Task<GetStep0Response> GetStep0Async(GetStep0Request req)
    {
        // Step 0 takes only a contract number and returns the cards to choose from.
        string methodUrl = "mob/cardlock/step0";
        GetStep0Response dataResponse = await HttpOperations.PostAsyncWithRety<GetStep0Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Gets Get Step1 response
    /// </summary>
    /// <param name="req">Contains a selected card</param>
    /// <returns>Returns the data retrieved from web service in the form of Get Step1 response object</returns>
    public async Task<GetStep1Response> GetStep1Async(GetStep1Request req)
    {
        // Step 1 takes the card selected from the step 0 result.
        string methodUrl = "mob/cardlock/step1";
        GetStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetStep1Response>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Gets lock card response
    /// </summary>
    /// <param name="req">Contains a selected contract and card</param>
    /// <returns>Returns the data retrieved from web service in the form of LockCardResponse object</returns>
    public async Task<LockCardResponse> LockCardAsync(LockCardRequest req)
    {
        // Lock and unlock each need both the contract and the card.
        string methodUrl = "mob/cardlock/lockcard";
        LockCardResponse dataResponse = await HttpOperations.PostAsyncWithRety<LockCardResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }

    /// <summary>
    /// Unlock card response
    /// </summary>
    /// <param name="req">Contain a selected conrtract and card</param>
    /// <returns>Returns the data retrieved from web service in the form of UnLockCardResponse object</returns>
    public async Task<UnlockCardResponse> UnlockCardAsync(UnlockCardRequest req)
    {
        // Unlock uses its own route and response type. It does not reuse the lock call with a
        // flag.
        string methodUrl = "mob/cardlock/unlockcard";
        UnlockCardResponse dataResponse = await HttpOperations.PostAsyncWithRety<UnlockCardResponse>(WebAPI, req, methodUrl);

        return dataResponse;
    }
}
