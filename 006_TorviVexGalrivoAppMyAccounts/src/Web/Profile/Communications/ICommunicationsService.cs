/*
 * Declares an awaitable read of communication preferences plus UpdateNewletterSubscriptionAsync
 * and an expenses subscription update, each taking one request and returning a task of its
 * response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications;

public interface ICommunicationsService
{
    Task<GetCommunicationPreferencesResponse> GetCommunicationPreferencesAsync(GetCommunicationPreferencesRequest req);
    Task<UpdateNewletterSubscriptionResponse> UpdateNewletterSubscriptionAsync(UpdateNewletterSubscriptionRequest req);
    Task<UpdateExpensesSubscriptionResponse> UpdateExpensesSubscriptionAsync(UpdateExpensesSubscriptionRequest req);
}
