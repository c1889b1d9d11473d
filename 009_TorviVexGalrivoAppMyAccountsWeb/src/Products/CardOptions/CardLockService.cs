/*
 * Posts the two step requests and the lock and unlock requests as JSON to paths under mob/cardlock
 * through PostAsyncWithRety. Each returns an empty response object on failure.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions
{
    public class CardLockService : WebBaseService, ICardLockService
    {
        /// <summary>
        /// Despite the Get name, this is a POST with req serialized as the body.
        /// </summary>
        public async Task<GetStep0Response> GetStep0Async(GetStep0Request req)
        {
            var uri = "mob/cardlock/step0";
            return await HttpOperations.PostAsyncWithRety<GetStep0Response>(WebAPI, req, uri);
        }

        public async Task<GetStep1Response> GetStep1Async(GetStep1Request req)
        {
            var uri = "mob/cardlock/step1";
            return await HttpOperations.PostAsyncWithRety<GetStep1Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// Lock and unlock are separate endpoints. Each is retried once, after two seconds, and
        /// only on HttpRequestException.
        /// </summary>
        public async Task<LockCardResponse> LockCardAsync(LockCardRequest req)
        {
            var uri = "mob/cardlock/lockcard";
            return await HttpOperations.PostAsyncWithRety<LockCardResponse>(WebAPI, req, uri);
        }

        public async Task<UnlockCardResponse> UnlockCardAsync(UnlockCardRequest req)
        {
            var uri = "mob/cardlock/unlockcard";
            return await HttpOperations.PostAsyncWithRety<UnlockCardResponse>(WebAPI, req, uri);
        }
    }
}
