/*
 * Handles card management against the backend: reading cards, toggling contactless and web
 * purchase options, a stop order, three OTP-then-post flows for 3DS enrolment, phone update and
 * unblocking, and one further enrolment post. Each method posts the caller's request to a fixed
 * contracts/cards path through HttpOperations.PostAsyncWithRety with the inherited WebAPI and
 * returns the typed response unchanged. The service stores nothing between calls. In each 3DS
 * flow, whatever the Post call needs from the OTP response must be copied into the later request
 * by the caller.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Cards;

public class CardsService : WebBaseService, ICardsService
{
    public CardsService() 
    { 
    }

    public async Task<GetCardsResponse> GetCardsAsync(GetCardsRequest req)
    {
        var endpoint = $"contracts/cards";
        GetCardsResponse response = await HttpOperations.PostAsyncWithRety<GetCardsResponse>(WebAPI, req, endpoint);

        return response;
    }

    /// <summary>
    /// Forwards the request as given. Whether the option is switched on or off is carried entirely
    /// by the request object, not by the path.
    /// </summary>
    public async Task<UpdateContactlessOptionResponse> UpdateContactlessOptionAsync(UpdateContactlessOptionRequest req)
    {
        var endpoint = $"contracts/cards/UpdateContactlessOption";
        UpdateContactlessOptionResponse response = await HttpOperations.PostAsyncWithRety<UpdateContactlessOptionResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<UpdateWebPurchaseOptionResponse> UpdateWebPurchasesOptionAsync(UpdateWebPurchaseOptionRequest req)
    {
        var endpoint = $"contracts/cards/UpdateWebPurchaseOption";
        UpdateWebPurchaseOptionResponse response = await HttpOperations.PostAsyncWithRety<UpdateWebPurchaseOptionResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// Posts the stop order in a single call. This class has no confirmation step, so invoking the
    /// method is enough to send it.
    /// </summary>
    public async Task<StopOrderOptionResponse> StopOrderOptionAsync(StopOrderOptionRequest req)
    {
        var endpoint = $"contracts/cards/StopOrderOption";
        StopOrderOptionResponse response = await HttpOperations.PostAsyncWithRety<StopOrderOptionResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// The methods from here on lack the Async suffix used above, but they are still asynchronous
    /// and must be awaited like the others.
    /// </summary>
    public async Task<Get3DSEnrolmentOTPResponse> Get3DSEnrolmentOTP(Get3DSEnrolmentOTPRequest req)
    {
        var endpoint = $"contracts/cards/Get3DSEnrolmentOTP";
        Get3DSEnrolmentOTPResponse response = await HttpOperations.PostAsyncWithRety<Get3DSEnrolmentOTPResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<Post3DSEnrolmentResponse> Post3DSEnrolment(Post3DSEnrolmentRequest req)
    {
        var endpoint = $"contracts/cards/Post3DSEnrolment";
        Post3DSEnrolmentResponse response = await HttpOperations.PostAsyncWithRety<Post3DSEnrolmentResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// Follows the same OTP-then-post shape as the enrolment pair, here for the 3DS phone update.
    /// </summary>
    public async Task<Get3DSUpdatePhoneOTPResponse> Get3DSUpdatePhoneOTP(Get3DSUpdatePhoneOTPRequest req)
    {
        var endpoint = $"contracts/cards/Get3DSUpdatePhoneOTP";
        Get3DSUpdatePhoneOTPResponse response = await HttpOperations.PostAsyncWithRety<Get3DSUpdatePhoneOTPResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<Post3DSUpdatePhoneResponse> Post3DSUpdatePhone(Post3DSUpdatePhoneRequest req)
    {
        var endpoint = $"contracts/cards/Post3DSUpdatePhone";
        Post3DSUpdatePhoneResponse response = await HttpOperations.PostAsyncWithRety<Post3DSUpdatePhoneResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<Get3DSUnblockingOTPResponse> Get3DSUnblockingOTP(Get3DSUnblockingOTPRequest req)
    {
        var endpoint = $"contracts/cards/Get3DSUnblockingOTP";
        Get3DSUnblockingOTPResponse response = await HttpOperations.PostAsyncWithRety<Get3DSUnblockingOTPResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<Post3DSUnblockingResponse> Post3DSUnblocking(Post3DSUnblockingRequest req)
    {
        var endpoint = $"contracts/cards/Post3DSUnblocking";
        Post3DSUnblockingResponse response = await HttpOperations.PostAsyncWithRety<Post3DSUnblockingResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// A single enrolment post, with no OTP step before it in this class.
    /// </summary>
    public async Task<PostLyfPayEnrolmentResponse> PostLyfPayEnrolment(PostLyfPayEnrolmentRequest req)
    {
        var endpoint = $"contracts/cards/PostLyfPayEnrolment";
        PostLyfPayEnrolmentResponse response = await HttpOperations.PostAsyncWithRety<PostLyfPayEnrolmentResponse>(WebAPI, req, endpoint);

        return response;
    }
}
