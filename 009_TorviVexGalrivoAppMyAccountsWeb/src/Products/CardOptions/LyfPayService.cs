/*
 * Posts the two step requests and the registration as JSON to paths under mob/lyfpay through
 * PostAsyncWithRety. Any failure comes back as an empty response object.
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
    public class LyfPayService : WebBaseService, ILyfPayService
    {
        /// <summary>
        /// Despite the Get name, this is a POST with req as the JSON body.
        /// </summary>
        public async Task<GetLyfPayStep1Response> GetStep1Async(GetLyfPayStep1Request req)
        {
            var uri = "mob/lyfpay/step1";
            return await HttpOperations.PostAsyncWithRety<GetLyfPayStep1Response>(WebAPI, req, uri);
        }

        public async Task<GetLyfPayStep2Response> GetStep2Async(GetLyfPayStep2Request req)
        {
            var uri = "mob/lyfpay/step2";
            return await HttpOperations.PostAsyncWithRety<GetLyfPayStep2Response>(WebAPI, req, uri);
        }

        /// <summary>
        /// As with the steps, a non-success status returns an empty RegisterLyfPayResponse without
        /// a retry.
        /// </summary>
        public async Task<RegisterLyfPayResponse> RegisterLyfPayAsync(RegisterLyfPayRequest req)
        {
            var uri = "mob/lyfpay/register";
            return await HttpOperations.PostAsyncWithRety<RegisterLyfPayResponse>(WebAPI, req, uri);
        }
    }
}
