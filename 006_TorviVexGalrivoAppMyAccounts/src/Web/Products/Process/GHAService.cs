using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// GHAService Class.
    /// Webservice for GHA
    /// </summary>
    public class GHAService : WebBaseService, IGHAService
    {
        /// <summary>
        /// Posts to mob/gha/subscription. INeedMoneyService.GHASubscriptionAsync uses the same path
        /// and types, so both classes reach one endpoint.
        /// </summary>
        public async Task<GetGHASubscriptionResponse> GHASubscriptionAsync(GetGHASubscriptionRequest req)
        {
            string methodUrl = "mob/gha/subscription";
            GetGHASubscriptionResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetGHASubscriptionResponse>(WebAPI, req, methodUrl);
            return dataResponse;
        }
    }


    public class INeedMoneyService : WebBaseService, IINeedMoneyService
    {
        public async Task<GetGHASubscriptionResponse> GHASubscriptionAsync(GetGHASubscriptionRequest req)
        {
            string methodUrl = "mob/gha/subscription";
            // Same request, path and response type as in GHAService, so a change to the GHA
            // endpoint must be made in both places.
            GetGHASubscriptionResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetGHASubscriptionResponse>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyResponse> GetINeedMoneyAsync(GetINeedMoneyRequest req)
        {
            // The only path in this class without a step suffix: the bare mob/ineedmoney.
            string methodUrl = "mob/ineedmoney";
            GetINeedMoneyResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyResponse>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        /// <summary>
        /// VPlus branch: steps 1 to 3 post to vplusstep1 through vplusstep3. Nothing here passes
        /// data between steps, so the caller carries forward whatever each reply provides.
        /// </summary>
        public async Task<GetINeedMoneyVPlusStep1Response> GetINeedMoneyVPlusStep1Async(GetINeedMoneyVPlusStep1Request req)
        {
            string methodUrl = "mob/ineedmoney/vplusstep1";
            GetINeedMoneyVPlusStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyVPlusStep1Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyVPlusStep2Response> GetINeedMoneyVPlusStep2Async(GetINeedMoneyVPlusStep2Request req)
        {
            string methodUrl = "mob/ineedmoney/vplusstep2";
            GetINeedMoneyVPlusStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyVPlusStep2Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyVPlusStep3Response> GetINeedMoneyVPlusStep3Async(GetINeedMoneyVPlusStep3Request req)
        {
            string methodUrl = "mob/ineedmoney/vplusstep3";
            GetINeedMoneyVPlusStep3Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyVPlusStep3Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        /// <summary>
        /// The VNF branch has only steps 2 and 3 in this class. These methods lack the Async suffix
        /// of the VPlus ones, though they are awaitable in the same way.
        /// </summary>
        public async Task<GetINeedMoneyVNFStep2Response> GetINeedMoneyVNFStep2(GetINeedMoneyVNFStep2Request req)
        {
            string methodUrl = "mob/ineedmoney/vnfstep2";
            GetINeedMoneyVNFStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyVNFStep2Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyVNFStep3Response> GetINeedMoneyVNFStep3(GetINeedMoneyVNFStep3Request req)
        {
            string methodUrl = "mob/ineedmoney/vnfstep3";
            GetINeedMoneyVNFStep3Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyVNFStep3Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        /// <summary>
        /// AA branch: two steps, aastep1 and aastep2.
        /// </summary>
        public async Task<GetINeedMoneyAAStep1Response> GetINeedMoneyAAStep1(GetINeedMoneyAAStep1Request req)
        {
            string methodUrl = "mob/ineedmoney/aastep1";
            GetINeedMoneyAAStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyAAStep1Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyAAStep2Response> GetINeedMoneyAAStep2(GetINeedMoneyAAStep2Request req)
        {
            string methodUrl = "mob/ineedmoney/aastep2";
            GetINeedMoneyAAStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyAAStep2Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        /// <summary>
        /// TCC branch: three steps, tccstep1 to tccstep3, each with its own request and response
        /// types.
        /// </summary>
        public async Task<GetINeedMoneyTCCStep1Response> GetINeedMoneyTCCStep1(GetINeedMoneyTCCStep1Request req)
        {
            string methodUrl = "mob/ineedmoney/tccstep1";
            GetINeedMoneyTCCStep1Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyTCCStep1Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyTCCStep2Response> GetINeedMoneyTCCStep2(GetINeedMoneyTCCStep2Request req)
        {
            string methodUrl = "mob/ineedmoney/tccstep2";
            GetINeedMoneyTCCStep2Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyTCCStep2Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        public async Task<GetINeedMoneyTCCStep3Response> GetINeedMoneyTCCStep3(GetINeedMoneyTCCStep3Request req)
        {
            string methodUrl = "mob/ineedmoney/tccstep3";
            GetINeedMoneyTCCStep3Response dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyTCCStep3Response>(WebAPI, req, methodUrl);
            return dataResponse;
        }

        /// <summary>
        /// Posts to howmuchstepchoice. Like every method here, it awaits the post and returns the
        /// result without checks, so a null reply or an exception reaches the caller.
        /// </summary>
        public async Task<GetINeedMoneyHowMuchStepChoiceResponse> GetINeedMoneyHowMuchStepChoice(GetINeedMoneyHowMuchStepChoiceRequest req)
        {
            string methodUrl = "mob/ineedmoney/howmuchstepchoice";
            GetINeedMoneyHowMuchStepChoiceResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetINeedMoneyHowMuchStepChoiceResponse>(WebAPI, req, methodUrl);
            return dataResponse;
        }
    }
}
