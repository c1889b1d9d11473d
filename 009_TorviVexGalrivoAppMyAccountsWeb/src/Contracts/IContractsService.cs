/*
 * Declares contract calls: listing and single reads, statement access, e-statement subscription,
 * cashback, payment incident files and the materialized contract, each an async call with its own
 * request and response types.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Contracts
{
    public interface IContractsService
    {
        Task<GetContractsResponse> GetContractsAsync(GetContractsRequest req);
        Task<GetContractResponse> GetContractAsync(GetContractRequest req);
        /// <summary>
        /// The method name speaks of a file name, but it takes a DownloadStatementPDFRequest and
        /// returns a DownloadStatementPDFResponse, whose contents are set by that model type.
        /// </summary>
        Task<DownloadStatementPDFResponse> GetStatementPDFFileNameAsync(DownloadStatementPDFRequest req);
        Task<GetArchivedBankStatementsResponse> GetArchivedBankStatementsAsync(GetArchivedBankStatementsRequest req);
        Task<GetCurrentBankStatementResponse> GetCurrentBankStatementAsync(GetCurrentBankStatementRequest req);
        Task<UpdateEbankStatementSubscriptionResponse> UpdateEbankStatementSubscriptionAsync(UpdateEbankStatementSubscriptionRequest req);
        Task<GetCashBackJackpotResponse> GetCashBackJackpotAsync(GetCashBackJackpotRequest req);
        Task<GetInactiveCashBacksResponse> GetInactiveCashBacksAsync(GetInactiveCashBacksRequest req);
        Task<GetPaymentIncidentFilesResponse> GetPaymentIncidentFilesAsync(GetPaymentIncidentFilesRequest req);
        Task<GetMaterializedContractResponse> GetMaterializedContractAsync(GetMaterializedContractRequest req);
    }
}
