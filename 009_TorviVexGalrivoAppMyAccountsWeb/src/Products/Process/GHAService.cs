/*
 * Posts a subscription request as JSON to mob/gha/subscription through PostAsyncWithRety. On
 * failure it returns an empty response rather than throwing.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    public class GHAService : WebBaseService, IGHAService
    {
        public async Task<GetGHASubscriptionResponse> GHASubscriptionAsync(GetGHASubscriptionRequest req)
        {
            var uri = "mob/gha/subscription";
            return await HttpOperations.PostAsyncWithRety<GetGHASubscriptionResponse>(WebAPI, req, uri);
        }
    }
}
