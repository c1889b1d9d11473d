/*
 * Wraps the subscription endpoints of the API as typed async calls. Each method sends its request
 * as a JSON POST to a fixed relative path via PostAsyncWithRety. That helper attaches the bearer
 * token and yields an empty response object instead of an exception on failure.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public class SubscriptionsService : WebBaseService, ISubscriptionsService
    {
        public SubscriptionsService()
        {
        }

        public async Task<GetFollowUpResponse> GetFollowUpAsync(GetFollowUpRequest req)
        {
            var uri = "subscriptions/followup";
            return await WebAPI.PostAsyncWithRety<GetFollowUpResponse>(req, uri);
        }

        public async Task<GetInsuranceContextsResponse> GetInsuranceContextsAsync(GetInsuranceContextsRequest req)
        {
            var uri = "subscriptions/insurancecontexts";
            return await WebAPI.PostAsyncWithRety<GetInsuranceContextsResponse>(req, uri);
        }

        public async Task<GetSimulationPaymentMeanGuaranteeResponse> GetSimulationPaymentMeanGuaranteeAsync(
             GetSimulationPaymentMeanGuaranteeRequest req)
        {
            // Simulating and posting the guarantee are separate calls with different paths; no
            // state is carried between them here.
            var uri = "subscriptions/simulationmeanguarantee";
            return await WebAPI.PostAsyncWithRety<GetSimulationPaymentMeanGuaranteeResponse>(req, uri);
        }

        public async Task<PostPaymentMeanGuaranteeResponse> PostPaymentMeanGuaranteeAsync(
            PostPaymentMeanGuaranteeRequest req)
        {
            var uri = "subscriptions/paymentmeanguarantee";
            return await WebAPI.PostAsyncWithRety<PostPaymentMeanGuaranteeResponse>(req, uri);
        }
    }
}
