/*
 * Exposes two cash-account endpoints as typed async calls. Each method picks a relative action
 * path and passes it, together with the request and the inherited WebAPI value, to
 * HttpOperations.PostAsyncWithRety, then returns that helper's result unchanged. The service keeps
 * no state of its own, so its methods can be called in any order.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Utilities.AppCenter.TrackingModel;
using TorviVex.Galrivo.App.MyAccounts.Utilities.Enums;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Properties;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    public interface ICashAccountService
    {
        Task<GetCashAccountResponse> GetCashAccountAsync(GetCashAccountRequest req);
		Task<UpdateDebitModeResponse> UpdateCashAccountDebitModeAsync(UpdateDebitModeRequest req);
    }

    public class CashAccountService : WebBaseService, ICashAccountService
    {
        public CashAccountService()
        {
        }

		public async Task<GetCashAccountResponse> GetCashAccountAsync(GetCashAccountRequest req)
		{
			var action = "contracts/cashaccount";
			return await HttpOperations.PostAsyncWithRety<GetCashAccountResponse>(WebAPI, req, action);
		}

		public async Task<UpdateDebitModeResponse> UpdateCashAccountDebitModeAsync(UpdateDebitModeRequest req)
		{
			// Subpath of the read action above; the request goes through the same helper
			// unaltered.
			var action = "contracts/cashaccount/UpdateDebitMode";
			return await HttpOperations.PostAsyncWithRety<UpdateDebitModeResponse>(WebAPI, req, action);
		}




    }
}
