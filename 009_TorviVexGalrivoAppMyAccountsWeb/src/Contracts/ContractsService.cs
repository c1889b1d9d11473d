/*
 * Contract-level calls to the web API. They cover the contract list and a single contract,
 * archived and current bank statements, the statement PDF file name, e-statement subscription
 * updates, cash-back data, payment incident files and the materialized contract. Every method
 * posts its request through HttpOperations.PostAsyncWithRety with the inherited WebAPI and an
 * action path under contracts, returning the typed response unchanged and catching nothing. The
 * class holds no state, so calls do not depend on one another.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Contracts
{
    public class ContractsService : WebBaseService, IContractsService
    {
        public ContractsService()
        {

        }        

        public async Task<GetContractsResponse> GetContractsAsync(GetContractsRequest req)
        {
            // The list uses the bare contracts path; GetContractAsync below adds /contract for a
            // single one.
            string action = "contracts";
            GetContractsResponse model = await HttpOperations.PostAsyncWithRety<GetContractsResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetContractResponse> GetContractAsync(GetContractRequest req)
        {
            string action = "contracts/contract";
            GetContractResponse model = await HttpOperations.PostAsyncWithRety<GetContractResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetArchivedBankStatementsResponse> GetArchivedBankStatementsAsync(GetArchivedBankStatementsRequest req)
        {
            string action = "contracts/ArchivedBankStatements";
            GetArchivedBankStatementsResponse model = await HttpOperations.PostAsyncWithRety<GetArchivedBankStatementsResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// The action requests the StatementPDFFileName path, and the method returns only the
        /// posted response; no file content is read or written here.
        /// </summary>
        public async Task<DownloadStatementPDFResponse> GetStatementPDFFileNameAsync(DownloadStatementPDFRequest req)
        {
            string action = "contracts/StatementPDFFileName";
            DownloadStatementPDFResponse model = await HttpOperations.PostAsyncWithRety<DownloadStatementPDFResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetCurrentBankStatementResponse> GetCurrentBankStatementAsync(GetCurrentBankStatementRequest req)
        {
            string action = "contracts/CurrentBankStatement";
            GetCurrentBankStatementResponse model = await HttpOperations.PostAsyncWithRety<GetCurrentBankStatementResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Action paths mix letter case, for example ArchivedBankStatements against
        /// updateebankstatementsubscription, and each is sent exactly as written.
        /// </summary>
        public async Task<UpdateEbankStatementSubscriptionResponse> UpdateEbankStatementSubscriptionAsync(UpdateEbankStatementSubscriptionRequest req)
        {
            string action = "contracts/updateebankstatementsubscription";
            UpdateEbankStatementSubscriptionResponse model = await HttpOperations.PostAsyncWithRety<UpdateEbankStatementSubscriptionResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// Cash-back data comes from two separate endpoints, the jackpot and the inactive
        /// cash-backs, and nothing here combines their results.
        /// </summary>
        public async Task<GetCashBackJackpotResponse> GetCashBackJackpotAsync(GetCashBackJackpotRequest req)
        {
            string action = "contracts/getcashbackjackpot";
            GetCashBackJackpotResponse model = await HttpOperations.PostAsyncWithRety<GetCashBackJackpotResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetInactiveCashBacksResponse> GetInactiveCashBacksAsync(GetInactiveCashBacksRequest req)
        {
            string action = "contracts/GetInactiveCashBacks";
            GetInactiveCashBacksResponse model = await HttpOperations.PostAsyncWithRety<GetInactiveCashBacksResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetPaymentIncidentFilesResponse> GetPaymentIncidentFilesAsync(GetPaymentIncidentFilesRequest req)
        {
            string action = "contracts/getpaymentincidentfiles";
            GetPaymentIncidentFilesResponse model = await HttpOperations.PostAsyncWithRety<GetPaymentIncidentFilesResponse>(WebAPI, req, action);
            return model;
        }

        /// <summary>
        /// No method in this class validates req; a null request is passed straight to the helper
        /// like any other.
        /// </summary>
        public async Task<GetMaterializedContractResponse> GetMaterializedContractAsync(GetMaterializedContractRequest req)
        {
            string action = "contracts/getmaterializedcontract";
            GetMaterializedContractResponse model = await HttpOperations.PostAsyncWithRety<GetMaterializedContractResponse>(WebAPI, req, action);
            return model;
        }        
    }
}
