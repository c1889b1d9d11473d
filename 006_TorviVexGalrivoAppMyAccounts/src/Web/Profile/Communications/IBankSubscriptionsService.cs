/*
 * Declares one awaitable bank subscription update, importing both the profile and products model
 * namespaces.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications;

public interface IBankSubscriptionsService
{
    Task<UpdateBankSubscriptionResponse> UpdateBankSubscriptionAsync(UpdateBankSubscriptionRequest req);
}
