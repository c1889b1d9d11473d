/*
 * Declares one awaitable call returning the security insurance subscription response for its
 * request.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

public interface ISecurityInsuranceService
{
    Task<GetSecurityInsuranceSubscriptionResponse> GetSecurityInsuranceSubscriptionAsync(GetSecurityInsuranceSubscriptionRequest req);
}
