/*
 * Declares subscription calls: follow-up reads, insurance contexts, and a payment mean guarantee
 * exposed as separate simulate and post calls with their own types.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Customers
{
    public interface ISubscriptionsService
    {
		Task<GetFollowUpResponse> GetFollowUpAsync(GetFollowUpRequest req);
        Task<GetSimulationPaymentMeanGuaranteeResponse> GetSimulationPaymentMeanGuaranteeAsync(GetSimulationPaymentMeanGuaranteeRequest req);
        Task<PostPaymentMeanGuaranteeResponse> PostPaymentMeanGuaranteeAsync(PostPaymentMeanGuaranteeRequest req);
        Task<GetInsuranceContextsResponse> GetInsuranceContextsAsync(GetInsuranceContextsRequest req);
    }
}
