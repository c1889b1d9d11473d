/*
 * Declares awaitable steps of several need-money flows: an entry call, VPlus steps 1 to 3, TCC
 * steps 1 to 3, VNF steps 2 and 3, AA steps 1 and 2, and a how-much choice step. Each step has its
 * own request and response type, and nothing here enforces their order.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface IINeedMoneyService
{
    Task<GetINeedMoneyResponse> GetINeedMoneyAsync(GetINeedMoneyRequest req);
    Task<GetINeedMoneyVPlusStep1Response> GetINeedMoneyVPlusStep1Async(GetINeedMoneyVPlusStep1Request req);
    Task<GetINeedMoneyVPlusStep2Response> GetINeedMoneyVPlusStep2Async(GetINeedMoneyVPlusStep2Request req);
    Task<GetINeedMoneyVPlusStep3Response> GetINeedMoneyVPlusStep3Async(GetINeedMoneyVPlusStep3Request req);
    /// <summary>
    /// From here on the method names drop the Async suffix, but every one still returns a Task.
    /// </summary>
    Task<GetINeedMoneyTCCStep1Response> GetINeedMoneyTCCStep1(GetINeedMoneyTCCStep1Request req);
    Task<GetINeedMoneyTCCStep2Response> GetINeedMoneyTCCStep2(GetINeedMoneyTCCStep2Request req);
    Task<GetINeedMoneyTCCStep3Response> GetINeedMoneyTCCStep3(GetINeedMoneyTCCStep3Request req);
    Task<GetINeedMoneyVNFStep2Response> GetINeedMoneyVNFStep2(GetINeedMoneyVNFStep2Request req);
    Task<GetINeedMoneyVNFStep3Response> GetINeedMoneyVNFStep3(GetINeedMoneyVNFStep3Request req);
    Task<GetINeedMoneyAAStep1Response> GetINeedMoneyAAStep1(GetINeedMoneyAAStep1Request req);
    Task<GetINeedMoneyAAStep2Response> GetINeedMoneyAAStep2(GetINeedMoneyAAStep2Request req);
    Task<GetINeedMoneyHowMuchStepChoiceResponse> GetINeedMoneyHowMuchStepChoice(GetINeedMoneyHowMuchStepChoiceRequest req);
}
