/*
 * Bank statement requests for the web API. Both methods pair a fixed relative action path with the
 * caller's request, await HttpOperations.PostAsyncWithRety against the inherited WebAPI, and
 * return its typed result unchanged.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.BankStatements
{
    public class BankStatementsService : Model.Web.WebBaseService, IBankStatementsService
    {
        public BankStatementsService()
        {

        }

        public async Task<GetAllBankStatementsResponse> GetAllBankStatementsAsync(GetAllBankStatementsRequest req)
        {
            string action = "mob/bankstatement/all";
            GetAllBankStatementsResponse model = await HttpOperations.PostAsyncWithRety<GetAllBankStatementsResponse>(WebAPI, req, action);
            return model;
        }

        public async Task<GetContractBankStatementsResponse> GetContractBankStatementsAsync(GetContractBankStatementsRequest req)
        {
            // Same POST pattern as the list call, but on the contract-scoped path. Nothing here
            // catches exceptions, so failures from the helper reach the caller.
            string action = "mob/bankstatement";
            GetContractBankStatementsResponse model = await HttpOperations.PostAsyncWithRety<GetContractBankStatementsResponse>(WebAPI, req, action);
            return model;
        }
    }
}
