using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

/// <summary>
/// Security insurance service
/// </summary>
public class SecurityInsuranceService : WebBaseService, ISecurityInsuranceService
{
    /// <summary>
    /// Gets security insurance with GHA subscription status for selected contract
    /// </summary>
    /// <param name="req">Contain selected contract</param>
    /// <returns>Returns the data retrieved from web service in the form of GetSecurityInsuranceSubscriptionResponse object</returns>
    public async Task<GetSecurityInsuranceSubscriptionResponse> GetSecurityInsuranceSubscriptionAsync(GetSecurityInsuranceSubscriptionRequest req)
    {
        // The route is relative to WebAPI. The request carries the selected contract, and the
        // response reports the GHA subscription status along with the insurance.
        string methodUrl = "mob/securityinsurance/subscription";
        // The response is returned as-is, with no check on the response here, so callers must
        // handle whatever the helper returns.
        GetSecurityInsuranceSubscriptionResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetSecurityInsuranceSubscriptionResponse>(WebAPI, req, methodUrl);

        // The response is passed straight through to the caller.
        return dataResponse;
    }
}
