/*
 * Posts a bank subscription update to the web API and returns the typed response. It uses the same
 * retrying post helper and inherited WebAPI client as the other WebBaseService subclasses.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications
{
    /// <summary>
    /// BankSubscriptions service implementation
    /// </summary>
    public class BankSubscriptionsService : WebBaseService, IBankSubscriptionsService
    {
        /// <summary>
        /// Method to start the update of banksubscription
        /// </summary>
        public async Task<UpdateBankSubscriptionResponse> UpdateBankSubscriptionAsync(UpdateBankSubscriptionRequest req)
        {
            // Only this literal selects the server action, so changing it must match the server
            // route.
            string uri = "mob/banksubscription/updatebanksubscription";
            return await HttpOperations.PostAsyncWithRety<UpdateBankSubscriptionResponse>(WebAPI, req, uri);
        }
    }
}
