using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;


namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo
{
    /// <summary>
    /// Banking Info Web Service
    /// </summary>
    public class BankingInfoService : Model.Web.WebBaseService, IBankingInfoService
    {
        /// <summary>
        /// GET Banking Info
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetBankingInfoResponse> GetBankingInfoAsync(GetBankingInfoRequest req)
        {
            // Reads the banking summary with a POST.
            var requestUri = "mob/bankinginfo";
            var res = await HttpOperations.PostAsyncWithRety<GetBankingInfoResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// GET Banking Info Card Details
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<GetBankingInfoCardDetailsResponse> GetBankingInfoCardDetailsAsync(GetBankingInfoCardDetailsRequest req)
        {
            // Card detail comes from a separate route.
            var requestUri = "mob/bankinginfo/carddetail";
            var res = await HttpOperations.PostAsyncWithRety<GetBankingInfoCardDetailsResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// GET Banking Info RIB Details
        /// </summary>
        public async Task<GetBankingInfoRIBDetailsResponse> GetBankingInfoRIBDetailsAsync(
            GetBankingInfoRIBDetailsRequest req)
        {
            // RIB detail is fetched on its own route.
            var requestUri = "mob/bankinginfo/ribdetail";
            var res = await HttpOperations.PostAsyncWithRety<GetBankingInfoRIBDetailsResponse>(WebAPI, req, requestUri);
            return res;
        }

        /// <summary>
        /// DELETE Delete Card on Wallet
        /// </summary>
        /// <param name="req">Http Request Object</param>
        /// <returns>Web Http Call</returns>
        public async Task<DeleteWalletCardResponse> DeleteWalletCardAsync(DeleteWalletCardRequest req)
        {
            // Card removal is sent as a POST.
            var requestUri = "mob/bankinginfo/deletecard";
            var res = await HttpOperations.PostAsyncWithRety<DeleteWalletCardResponse>(WebAPI, req, requestUri);
            return res;
        }
    }
}
