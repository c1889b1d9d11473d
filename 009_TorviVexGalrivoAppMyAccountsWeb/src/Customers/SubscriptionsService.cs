/*
 * Subscription calls to the web API: follow-up data, insurance contexts, a payment mean guarantee
 * simulation and the guarantee subscription itself. Every method posts its request through
 * HttpOperations.PostAsyncWithRety with the inherited WebAPI under a subscriptions action path and
 * returns the typed response unchanged.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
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
            string action = "subscriptions/followup";
            GetFollowUpResponse model = await HttpOperations.PostAsyncWithRety<GetFollowUpResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetInsuranceContextsResponse> GetInsuranceContextsAsync(GetInsuranceContextsRequest req)
        {
            string action = "subscriptions/insurancecontexts";
            GetInsuranceContextsResponse model = await HttpOperations.PostAsyncWithRety<GetInsuranceContextsResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Simulation and subscription are separate endpoints, and this class links nothing between
        /// them. If the subscription depends on a simulated result, the caller has to copy the
        /// values into PostPaymentMeanGuaranteeRequest.
        /// </summary>
        public async Task<GetSimulationPaymentMeanGuaranteeResponse> GetSimulationPaymentMeanGuaranteeAsync(GetSimulationPaymentMeanGuaranteeRequest req)
        {
            string action = "subscriptions/simulationmeanguarantee";
            GetSimulationPaymentMeanGuaranteeResponse model = await HttpOperations.PostAsyncWithRety<GetSimulationPaymentMeanGuaranteeResponse>(WebAPI, req, action);
            return model;
        }        

        /// <summary>
        /// Posting the guarantee goes through the same helper used for the read calls in this
        /// class, with no extra checks before sending.
        /// </summary>
        public async Task<PostPaymentMeanGuaranteeResponse> PostPaymentMeanGuaranteeAsync(PostPaymentMeanGuaranteeRequest req)
        {
            string action = "subscriptions/paymentmeanguarantee";
            PostPaymentMeanGuaranteeResponse  model = await HttpOperations.PostAsyncWithRety<PostPaymentMeanGuaranteeResponse>(WebAPI, req, action);
            return model;
        }        
    }
}
