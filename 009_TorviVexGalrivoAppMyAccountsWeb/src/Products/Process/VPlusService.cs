/*
 * Posts each VPlus request (offers, advantages, step one, simulation, registration and the three
 * VNF calls) as JSON through PostAsyncWithRety on the inherited WebAPI client. Every method
 * follows the same pattern, so a failure in any of them yields an empty response of that method's
 * type.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    public class VPlusService : WebBaseService, IVPlusService
    {

        /// <summary>
        /// Despite the Get name, this is a POST with req as the JSON body.
        /// </summary>
        public async Task<GetVPlusOffersResponse> GetOffersAsync(GetVPlusOffersRequest req)
        {
            var uri = "mob/vplus/offers";
            return await HttpOperations.PostAsyncWithRety<GetVPlusOffersResponse>(WebAPI, req, uri);
        }

        public async Task<GetVPlusAdvantagesResponse> GetAdvantagesAsync(GetVPlusAdvantagesRequest req)
        {
            var uri = "mob/vplus/advantages";
            return await HttpOperations.PostAsyncWithRety<GetVPlusAdvantagesResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// No state is shared between these methods, so any ordering of the steps is left to the
        /// caller.
        /// </summary>
        public async Task<GetVPlusStep1Response> GetStep1Async(GetVPlusStep1Request req)
        {
            var uri = "mob/vplus/step1";
            return await HttpOperations.PostAsyncWithRety<GetVPlusStep1Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// A simulation that fails, or returns a non-success status, gives an empty
        /// GetVPlusSimulationResponse rather than an exception.
        /// </summary>
        public async Task<GetVPlusSimulationResponse> GetVPlusSimulationAsync(GetVPlusSimulationRequest req)
        {
            var uri = "mob/vplus/simulation";
            return await HttpOperations.PostAsyncWithRety<GetVPlusSimulationResponse>(WebAPI, req, uri);
        }

        public async Task<RegisterVPlusResponse> RegisterVPlusAsync(RegisterVPlusRequest req)
        {
            var uri = "mob/vplus/register";
            return await HttpOperations.PostAsyncWithRety<RegisterVPlusResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// The VNF calls sit under mob/vplus/offer/ rather than directly under mob/vplus.
        /// </summary>
        public async Task<GetVNFStep2Response> GetVNFStep2Async(GetVNFStep2Request req)
        {
            var uri = "mob/vplus/offer/vnfstep2";
            return await HttpOperations.PostAsyncWithRety<GetVNFStep2Response>(WebAPI, req, uri);
        }

        public async Task<GetVNFStep3Response> GetVNFStep3Async(GetVNFStep3Request req)
        {
            var uri = "mob/vplus/offer/vnfstep3";
            return await HttpOperations.PostAsyncWithRety<GetVNFStep3Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// Registration is retried once after two seconds only on HttpRequestException; an error
        /// status is returned as an empty RegisterVNFResponse.
        /// </summary>
        public async Task<RegisterVNFResponse> RegisterVNFAsync(RegisterVNFRequest req)
        {
            var uri = "mob/vplus/offer/vnfregister";
            return await HttpOperations.PostAsyncWithRety<RegisterVNFResponse>(WebAPI, req, uri);
        }
    }
}
