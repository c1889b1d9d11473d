using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// Cashback Service for Backend Calls and Query
    /// </summary>
    public class CashbackService :Model.Web.WebBaseService, ICashbackService
    {
        /// <summary>
        /// Backend Calls and Query
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Http Request with Certificate Pinning</returns>
        public async Task<GetCashbackVouchersResponse> GetCashbackVouchersAsync(GetCashbackVouchersRequest req)
        {
            // Vouchers are listed with a POST.
            var requestUri = "mob/cashback/vouchers";
            var res = await HttpOperations.PostAsyncWithRety<GetCashbackVouchersResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// Download Voucher as Base64 Image
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<string> DownloadVoucherAysnc(GetCashBackJackpotRequest req)
        {
            // The trailing "?" takes the request fields; the image comes back as a Base64 string.
            var requestUri = "mob/cashback/download?";
            // This helper takes the URI before the request, in the opposite order to the POST
            // helpers.
            var res = await HttpOperations.GetImageAsBase64AsyncWithRetry(WebAPI, requestUri, req);
            return res;
        }
    }
}
