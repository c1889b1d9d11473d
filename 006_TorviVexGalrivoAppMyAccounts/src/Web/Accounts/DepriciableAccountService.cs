/*
 * Exposes two depreciable-account backend calls that post the caller's request to a fixed relative
 * path via HttpOperations.PostAsyncWithRety and return the typed response as is.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.Accounts
{
    public class DepriciableAccountService : WebBaseService, IDepriciableAccountService
    {
        public DepriciableAccountService() { }

        public async Task<GetDepriciableAccountResponse> GetDepriciableAccountAsync(GetDepriciableAccountRequest req)
        {
            var endpoint = $"contracts/Depriciableaccount";
            GetDepriciableAccountResponse response = await HttpOperations.PostAsyncWithRety<GetDepriciableAccountResponse>(WebAPI, req, endpoint);

            return response;
        }

        public async Task<GetDepriciableAccountInstallmentPlanResponse> GetDepriciableAccountInstallmentPlanAsync(GetDepriciableAccountInstallmentPlanRequest req)
        {
            // The path is sent exactly as written, so its spelling and casing have to match the
            // server route. InstallmentPlansService.DownloadInstallmentPlan posts these same
            // request and response types to a different path.
            var endpoint = $"contracts/depriciableaccount/InsatallmentPlan";
            GetDepriciableAccountInstallmentPlanResponse response = await HttpOperations.PostAsyncWithRety<GetDepriciableAccountInstallmentPlanResponse>(WebAPI, req, endpoint);

            return response;
        }
    }
}
