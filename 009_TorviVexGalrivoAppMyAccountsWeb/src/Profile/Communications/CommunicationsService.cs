using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications
{
    /// <summary>
    /// Profile Communications Service
    /// </summary>
    public class CommunicationsService : Model.Web.WebBaseService, ICommunicationsService
    {
        /// <summary>
        /// Query Communication Preferences
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Query</returns>
        public async Task<GetCommunicationPreferencesResponse> GetCommunicationPreferencesAsync(GetCommunicationPreferencesRequest req)
        {
            // Preferences are read with a POST like the other profile calls.
            var requestUri = "mob/communication/getpreferences";
            var res = await HttpOperations.PostAsyncWithRety<GetCommunicationPreferencesResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Update Expenses Subscription
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<UpdateExpensesSubscriptionResponse> UpdateExpensesSubscriptionAsync(UpdateExpensesSubscriptionRequest req)
        {
            // Expenses and newsletter subscriptions are updated through separate routes.
            var requestUri = "mob/communication/updateexpensessubscription";
            var res = await HttpOperations.PostAsyncWithRety<UpdateExpensesSubscriptionResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// POST Update Newletter Subscription
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<UpdateNewletterSubscriptionResponse> UpdateNewletterSubscriptionAsync(UpdateNewletterSubscriptionRequest req)
        {
            // The route says "newsletter" although the type names say "Newletter".
            var requestUri = "mob/communication/updatenewslettersubscription";
            var res = await HttpOperations.PostAsyncWithRety<UpdateNewletterSubscriptionResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
