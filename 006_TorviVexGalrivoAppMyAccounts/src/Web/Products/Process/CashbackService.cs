using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Products.Process
{
    /// <summary>
    /// Cashback service implementation
    /// </summary>
    public class CashbackService : WebBaseService, ICashbackService
    {
        /// <summary>
        /// Method to return Cashback Vouchers for the desired client
        /// </summary>
        public async Task<GetCashbackVouchersResponse> GetCashbackVouchersAsync(GetCashbackVouchersRequest req)
        {
            // Reads the list of cashback vouchers.
            string uri = "mob/cashback/vouchers";
            return await HttpOperations.PostAsyncWithRety<GetCashbackVouchersResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to retrieve The cashback coupon using cashback PDF API
        /// </summary>
        public async Task<string> DownloadVoucherAysnc(GetCashBackJackpotRequest req)
        {
            var uri = "mob/cashback/download?";
            // Returns the downloaded file as a Base64 string and not as a typed response. The
            // request is passed to the retrying GET helper, and the path ends in "?".
            return await HttpOperations.GetImageAsBase64AsyncWithRetry(WebAPI, uri, req);
        }
    }
}
