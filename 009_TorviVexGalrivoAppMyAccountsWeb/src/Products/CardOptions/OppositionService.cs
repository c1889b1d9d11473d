/*
 * Posts the step-one request and the stop-order registration as JSON to paths under mob/opposition
 * through PostAsyncWithRety.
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
    public class OppositionService : WebBaseService, IOppositionService
    {
        public async Task<GetOppositionStep1Response> GetStep1Async(GetOppositionStep1Request req)
        {
            var uri = "mob/opposition/step1";
            return await HttpOperations.PostAsyncWithRety<GetOppositionStep1Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// Only an HttpRequestException is retried, once after two seconds. An error status or
        /// malformed JSON gives an empty RegisterStopOrderResponse.
        /// </summary>
        public async Task<RegisterStopOrderResponse> RegisterStopOrderAsync(RegisterStopOrderRequest req)
        {
            var uri = "mob/opposition/stoporder";
            return await HttpOperations.PostAsyncWithRety<RegisterStopOrderResponse>(WebAPI, req, uri);
        }
    }
}
