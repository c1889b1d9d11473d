using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Profile.ContractualDocuments
{
    /// <summary>
    /// ProfileContractualDocuments service implementation
    /// </summary>
    public class ContractualDocumentsService : WebBaseService, IContractualDocumentsService
    {
        /// <summary>
        /// Method to return all contractdocuments for the desired client
        /// </summary>
        /// <param name="req">GetContractDocumentsRequest request object</param>
        /// <returns>GetContractDocumentsResponse response object</returns>
        public async Task<GetContractDocumentsResponse> GetContractDocuments(GetContractDocumentsRequest req)
        {
            // Posts the request and does not use a GET, even though it only reads data. Failures
            // and retries are left to PostAsyncWithRety.
            string uri = "mob/contractdocuments";
            return await HttpOperations.PostAsyncWithRety<GetContractDocumentsResponse>(WebAPI, req, uri);
        }

        /// <summary>
        /// Method to return a single contractdocument for the desired client
        /// </summary>
        /// <param name="req">GetSingleContractDocumentRequest request object</param>
        /// <returns>GetSingleContractDocumentResponse response object</returns>
        public async Task<GetSingleContractDocumentResponse> GetSingleContractDocument(GetSingleContractDocumentRequest req)
        {
            // This is a sub-path of the list endpoint. The request type picks which single
            // document is returned.
            string uri = "mob/contractdocuments/singlecontractdocument";
            return await HttpOperations.PostAsyncWithRety<GetSingleContractDocumentResponse>(WebAPI, req, uri);
        }
    }
}
