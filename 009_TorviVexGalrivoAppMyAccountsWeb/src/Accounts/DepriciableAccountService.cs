/*
 * Exposes the depreciable-account read and its installment plan as typed async calls. Each one
 * posts the request to a relative action under WebAPI through HttpOperations.PostAsyncWithRety and
 * returns that result unchanged. The service holds no state, so the two calls are independent of
 * each other.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Utilities.AppCenter.TrackingModel;
using TorviVex.Galrivo.App.MyAccounts.Utilities.Enums;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Properties;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    public interface IDepriciableAccountService
	{
		Task<GetDepriciableAccountResponse> GetDepriciableAccountAsync(GetDepriciableAccountRequest req);
		Task<GetDepriciableAccountInstallmentPlanResponse> GetDepriciableAccountInstallmentPlanAsync(GetDepriciableAccountInstallmentPlanRequest req);
	}

    public class DepriciableAccountService : WebBaseService, IDepriciableAccountService
    {
        public DepriciableAccountService()
        {
        }

		public async Task<GetDepriciableAccountResponse> GetDepriciableAccountAsync(GetDepriciableAccountRequest req)
		{
			var action = "contracts/Depriciableaccount";
			return await HttpOperations.PostAsyncWithRety<GetDepriciableAccountResponse>(WebAPI, req, action);
		}
		public async Task<GetDepriciableAccountInstallmentPlanResponse> GetDepriciableAccountInstallmentPlanAsync(GetDepriciableAccountInstallmentPlanRequest req)
		{
			// Both actions are sent exactly as spelled here, including case, and this one extends
			// the path of the read above.
			var action = "contracts/depriciableaccount/InsatallmentPlan";
			return await HttpOperations.PostAsyncWithRety<GetDepriciableAccountInstallmentPlanResponse>(WebAPI, req, action);
		}

	}
}
