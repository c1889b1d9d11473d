/*
 * Reads and updates a client's communication settings over the web API. Each of the three methods
 * works on its own: it pairs its request type with one path under mob/communication, awaits the
 * retrying post helper, and returns the typed response. Apart from the WebAPI client inherited
 * from WebBaseService, the class keeps no state between calls.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications
{
    /// <summary>
    /// Communcations Service implementation
    /// </summary>
    public class CommunicationsService : WebBaseService, ICommunicationsService
    {
        /// <summary>
        /// Method to return the client's communication preferences
        /// </summary>
        public async Task<GetCommunicationPreferencesResponse> GetCommunicationPreferencesAsync(GetCommunicationPreferencesRequest req)
        {
            // Nothing in this class requires this read to run before the update methods below.
            string uri = "mob/communication/getpreferences";
            return await HttpOperations.PostAsyncWithRety<GetCommunicationPreferencesResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to start the update of expensesubscription
        /// </summary>
        public async Task<UpdateExpensesSubscriptionResponse> UpdateExpensesSubscriptionAsync(UpdateExpensesSubscriptionRequest req)
        {
            // Only the path, not the request type, picks the server action, so each method keeps
            // its own literal.
            string uri = "mob/communication/updateexpensessubscription";
            return await HttpOperations.PostAsyncWithRety<UpdateExpensesSubscriptionResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to start the update of newslettersubscription
        /// </summary>
        public async Task<UpdateNewletterSubscriptionResponse> UpdateNewletterSubscriptionAsync(UpdateNewletterSubscriptionRequest req)
        {
            // The route says "newsletter" while the C# type names are spelled as they stand, so
            // renaming the types does not change the route.
            string uri = "mob/communication/updatenewslettersubscription";
            return await HttpOperations.PostAsyncWithRety<UpdateNewletterSubscriptionResponse>(WebAPI, req, uri);
        }
    }
}
