using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo
{
    /// <summary>
    /// ProfileBankingInfo service implementation
    /// </summary>
    public class BankingInfoService : WebBaseService, IBankingInfoService
    {
        /// <summary>
        /// Method to return all bankinginfo for the desired client
        /// </summary>
        /// <param name="req">GetBankingInfoRequest request object</param>
        /// <returns>GetBankingInfoResponse response object</returns>
        public async Task<GetBankingInfoResponse> GetBankingInfoAsync(GetBankingInfoRequest req)
        {
            // Returns every banking info entry. The detail calls below each fetch a single card or
            // RIB.
            string uri = "mob/bankinginfo";
            return await HttpOperations.PostAsyncWithRety<GetBankingInfoResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to return all the client's banking info card details
        /// </summary>
        public async Task<GetBankingInfoCardDetailsResponse> GetBankingInfoCardDetailsAsync(GetBankingInfoCardDetailsRequest req)
        {
            // Card details and RIB details are fetched from separate endpoints.
            string uri = "mob/bankinginfo/carddetail";
            return await HttpOperations.PostAsyncWithRety<GetBankingInfoCardDetailsResponse>(WebAPI, req, uri);
        }
        /// <summary>
        /// Method to return all the client's banking info RIB details
        /// </summary>
        public async Task<GetBankingInfoRIBDetailsResponse> GetBankingInfoRIBDetailsAsync(GetBankingInfoRIBDetailsRequest req)
        {
            // Fetches the RIB details.
            string uri = "mob/bankinginfo/ribdetail";
            return await HttpOperations.PostAsyncWithRety<GetBankingInfoRIBDetailsResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method for deleting specific client's wallet card 
        /// </summary>
        public async Task<DeleteWalletCardResponse> DeleteWalletCardAsync(DeleteWalletCardRequest req)
        {
            // Deleting a wallet card is sent as a POST to the delete path.
            string uri = "mob/bankinginfo/deletecard";
            return await HttpOperations.PostAsyncWithRety<DeleteWalletCardResponse>(WebAPI, req, uri);
        }
    }
}
