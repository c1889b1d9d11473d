/*
 * Posts a subscription request as JSON to mob/securityinsurance/subscription through
 * PostAsyncWithRety on the inherited WebAPI client. Any failure comes back as an empty
 * GetSecurityInsuranceSubscriptionResponse.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    public class SecurityInsuranceService : WebBaseService, ISecurityInsuranceService
    {
        public async Task<GetSecurityInsuranceSubscriptionResponse> GetSecurityInsuranceSubscriptionAsync(GetSecurityInsuranceSubscriptionRequest req)
        {
            var uri = "mob/securityinsurance/subscription";
            return await HttpOperations.PostAsyncWithRety<GetSecurityInsuranceSubscriptionResponse>(WebAPI, req, uri);
        }
    }
}
