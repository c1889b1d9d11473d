/*
 * Fetches bank statements from the backend, either the full set or one contract's statements. It
 * posts the request through HttpOperations.PostAsyncWithRety and returns the typed response
 * unchanged.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Activities.BankStatements;

public class BankStatementsService : WebBaseService, IBankStatementsService
{
    public BankStatementsService()
    {
    }

    public async Task<GetAllBankStatementsResponse> GetAllBankStatementsAsync(GetAllBankStatementsRequest req)
    {
        var endpoint = $"mob/bankstatement/all";
        GetAllBankStatementsResponse response = await HttpOperations.PostAsyncWithRety<GetAllBankStatementsResponse>(WebAPI, req, endpoint);
        return response;
    }

    public async Task<GetContractBankStatementsResponse> GetContractBankStatementsAsync(GetContractBankStatementsRequest req)
    {
        // Shares the mob/bankstatement prefix with the call above. No parameters are added to the
        // path, so only the request type and its contents decide which statements come back.
        var endpoint = $"mob/bankstatement";
        GetContractBankStatementsResponse response = await HttpOperations.PostAsyncWithRety<GetContractBankStatementsResponse>(WebAPI, req, endpoint);
        return response;
    }
}
