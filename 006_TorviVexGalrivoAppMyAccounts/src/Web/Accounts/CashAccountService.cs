/*
 * Wraps two cash-account backend calls. Each posts the caller's request to a fixed relative path
 * through HttpOperations.PostAsyncWithRety with the inherited WebAPI, returns the typed response
 * unchanged, and keeps no state between calls.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    public class CashAccountService : WebBaseService, ICashAccountService
    {
        public CashAccountService() { }

        public async Task<GetCashAccountResponse> GetCashAccountAsync(GetCashAccountRequest req)
        {
            var endpoint = $"contracts/cashaccount";
            GetCashAccountResponse response = await HttpOperations.PostAsyncWithRety<GetCashAccountResponse>(WebAPI, req, endpoint);

            return response;
        }

        public async Task<UpdateDebitModeResponse> UpdateCashAccountDebitModeAsync(UpdateDebitModeRequest req)
        {
            var endpoint = $"contracts/cashaccount/UpdateDebitMode";
            // There is no try/catch here, so any exception thrown by the helper reaches whoever
            // awaits this method.
            UpdateDebitModeResponse response = await HttpOperations.PostAsyncWithRety<UpdateDebitModeResponse>(WebAPI, req, endpoint);

            return response;
        }
    }
}
