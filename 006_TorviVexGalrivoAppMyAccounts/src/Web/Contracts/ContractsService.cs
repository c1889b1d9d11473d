/*
 * Gathers contract-level backend calls: listing contracts, reading one, statement retrieval
 * (archived, current and a PDF file name), e-statement subscription changes, cash-back data,
 * payment incident files and a materialized contract. Each method posts the caller's request to a
 * fixed contracts path through HttpOperations.PostAsyncWithRety using the inherited WebAPI. It
 * returns the typed response without checking it. The class keeps no fields, so it imposes no call
 * order.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Contracts;

public class ContractsService : WebBaseService, IContractsService
{
    public ContractsService() 
    { 
    }

    public async Task<GetContractsResponse> GetContractsAsync(GetContractsRequest req)
    {
        // This is the bare contracts root. Every other path in this class, and in the account and
        // card services, extends it.
        var endpoint = $"contracts";
        GetContractsResponse response = await HttpOperations.PostAsyncWithRety<GetContractsResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<GetContractResponse> GetContractAsync(GetContractRequest req)
    {
        var endpoint = $"contracts/contract";
        GetContractResponse response = await HttpOperations.PostAsyncWithRety<GetContractResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// Contract-scoped statements live under contracts/, while BankStatementsService reads
    /// statements under mob/bankstatement. The two use different request types.
    /// </summary>
    public async Task<GetArchivedBankStatementsResponse> GetArchivedBankStatementsAsync(GetArchivedBankStatementsRequest req)
    {
        var endpoint = $"contracts/ArchivedBankStatements";
        GetArchivedBankStatementsResponse response = await HttpOperations.PostAsyncWithRety<GetArchivedBankStatementsResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// This method only posts to the StatementPDFFileName path. Whatever the DownloadStatementPDF
    /// type names suggest, nothing here fetches or stores a file.
    /// </summary>
    public async Task<DownloadStatementPDFResponse> GetStatementPDFFileNameAsync(DownloadStatementPDFRequest req)
    {
        var endpoint = $"contracts/StatementPDFFileName";
        DownloadStatementPDFResponse response = await HttpOperations.PostAsyncWithRety<DownloadStatementPDFResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<GetCurrentBankStatementResponse> GetCurrentBankStatementAsync(GetCurrentBankStatementRequest req)
    {
        var endpoint = $"contracts/CurrentBankStatement";
        GetCurrentBankStatementResponse response = await HttpOperations.PostAsyncWithRety<GetCurrentBankStatementResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// The request carries the new subscription setting. The response is returned without verifying
    /// that the change took effect.
    /// </summary>
    public async Task<UpdateEbankStatementSubscriptionResponse> UpdateEbankStatementSubscriptionAsync(UpdateEbankStatementSubscriptionRequest req)
    {
        var endpoint = $"contracts/updateebankstatementsubscription";
        UpdateEbankStatementSubscriptionResponse response = await HttpOperations.PostAsyncWithRety<UpdateEbankStatementSubscriptionResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<GetCashBackJackpotResponse> GetCashBackJackpotAsync(GetCashBackJackpotRequest req)
    {
        var endpoint = $"contracts/getcashbackjackpot";
        GetCashBackJackpotResponse response = await HttpOperations.PostAsyncWithRety<GetCashBackJackpotResponse>(WebAPI, req, endpoint);
        return response;
    }

    /// <summary>
    /// Paths in this class mix lowercase and mixed-case segments. Each is sent exactly as written,
    /// so any edit must keep it matching the server route.
    /// </summary>
    public async Task<GetInactiveCashBacksResponse> GetInactiveCashBacksAsync(GetInactiveCashBacksRequest req)
    {
        var endpoint = $"contracts/GetInactiveCashBacks";
        GetInactiveCashBacksResponse response = await HttpOperations.PostAsyncWithRety<GetInactiveCashBacksResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<GetPaymentIncidentFilesResponse> GetPaymentIncidentFilesAsync(GetPaymentIncidentFilesRequest req)
    {
        var endpoint = $"contracts/getpaymentincidentfiles";
        GetPaymentIncidentFilesResponse response = await HttpOperations.PostAsyncWithRety<GetPaymentIncidentFilesResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<GetMaterializedContractResponse> GetMaterializedContractAsync(GetMaterializedContractRequest req)
    {
        var endpoint = $"contracts/getmaterializedcontract";
        GetMaterializedContractResponse response = await HttpOperations.PostAsyncWithRety<GetMaterializedContractResponse>(WebAPI, req, endpoint);
        return response;
    }
}
