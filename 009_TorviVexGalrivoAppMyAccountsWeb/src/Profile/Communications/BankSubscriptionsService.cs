using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.Communications
{
    /// <summary>
    /// Profile BankSubscription Service
    /// </summary>
    public class BankSubscriptionsService : Model.Web.WebBaseService, IBankSubscriptionsService
    {
        /// <summary>
        /// POST Update Bank Subscription
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<UpdateBankSubscriptionResponse> UpdateBankSubscriptionAsync(UpdateBankSubscriptionRequest req)
        {
            // A single update route; no read call for bank subscriptions exists in this service.
            var requestUri = "mob/banksubscription/updatebanksubscription";
            var res = await HttpOperations.PostAsyncWithRety<UpdateBankSubscriptionResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
