/*
 * Posts the step0, step1 and final activation requests as JSON to fixed relative paths through
 * PostAsyncWithRety on the inherited WebAPI client.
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
    public class CardActivationService : WebBaseService, ICardActivationService
    {
        /// <summary>
        /// On an error status, malformed JSON or exhausted retries, the caller gets a
        /// default-constructed ActivateCardResponse, not an exception.
        /// </summary>
        public async Task<ActivateCardResponse> ActivateCardAsync(ActivateCardRequest req)
        {
            var uri = "mob/cardactivation/activatecard";
            return await HttpOperations.PostAsyncWithRety<ActivateCardResponse>(WebAPI, req, uri);
        }

        public async Task<GetCardActivationStep0Response> GetCardActivationStep0(GetCardActivationStep0Request req)
        {
            // The path uses "cardActivation" while ActivateCardAsync uses "cardactivation"; each
            // is sent exactly as written.
            var uri = "mob/cardActivation/step0";
            return await HttpOperations.PostAsyncWithRety<GetCardActivationStep0Response>(WebAPI, req, uri);
        }

        public async Task<GetCardActivationStep1Response> GetCardActivationStep1(GetCardActivationStep1Request req)
        {
            var uri = "mob/cardActivation/step1";
            return await HttpOperations.PostAsyncWithRety<GetCardActivationStep1Response>(WebAPI, req, uri);
        }
    }
}
