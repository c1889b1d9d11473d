/*
 * Declares the asynchronous contract operations used by the web layer: contract lists and details,
 * statement files, bank statements, cashback data, payment incident files and materialized
 * contracts. Each method takes a single request object and returns a task of its matching response
 * type, which callers await.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Contracts;

public interface IContractsService
{
    Task<GetContractsResponse> GetContractsAsync(GetContractsRequest req);
    Task<GetContractResponse> GetContractAsync(GetContractRequest req);
    /// <summary>
    /// Despite the Get prefix and FileName wording, this takes a DownloadStatementPDFRequest and
    /// yields a DownloadStatementPDFResponse.
    /// </summary>
    Task<DownloadStatementPDFResponse> GetStatementPDFFileNameAsync(DownloadStatementPDFRequest req);

    Task<GetArchivedBankStatementsResponse> GetArchivedBankStatementsAsync(GetArchivedBankStatementsRequest req);
    Task<GetCurrentBankStatementResponse> GetCurrentBankStatementAsync(GetCurrentBankStatementRequest req);
    Task<UpdateEbankStatementSubscriptionResponse> UpdateEbankStatementSubscriptionAsync(
        UpdateEbankStatementSubscriptionRequest req);
    Task<GetCashBackJackpotResponse> GetCashBackJackpotAsync(GetCashBackJackpotRequest req);

    Task<GetInactiveCashBacksResponse> GetInactiveCashBacksAsync(GetInactiveCashBacksRequest req);

    Task<GetPaymentIncidentFilesResponse> GetPaymentIncidentFilesAsync(GetPaymentIncidentFilesRequest req);

    Task<GetMaterializedContractResponse> GetMaterializedContractAsync(GetMaterializedContractRequest req);

}
