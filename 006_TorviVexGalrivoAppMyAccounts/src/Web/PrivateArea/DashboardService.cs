/*
 * Loads dashboard data and records tracking consent through the API. Every method posts its
 * request as JSON to a path under mob/dashboard with PostAsyncWithRety. All calls share its cached
 * bearer token, its one retry on HttpRequestException and its empty-response fallback.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{
    public class DashboardService : WebBaseService, IDashboardService
    {
        public DashboardService()
        {
        }

        public async Task<GetDashboardResponse> GetDashboardAsync(GetDashboardRequest req)
        {
            var uri = "mob/dashboard";
            return await WebAPI.PostAsyncWithRety<GetDashboardResponse>(req, uri);
        }
        public async Task<SetTrackingConsentResponse> SetTrackingConsentAsync(SetTrackingConsentRequest req)
        {
            // Consent is sent like the reads, so a failure returns an empty
            // SetTrackingConsentResponse with no thrown error to show that the consent was not
            // recorded.
            var uri = "mob/dashboard/trackingconsent";
            return await WebAPI.PostAsyncWithRety<SetTrackingConsentResponse>(req, uri);
        }

        public async Task<GetDashboardNeedMoneyResponse> GetDashboardNeedMoneyAsync(GetDashboardNeedMoneyRequest req)
        {
            var uri = "mob/dashboard/needmoney";
            return await WebAPI.PostAsyncWithRety<GetDashboardNeedMoneyResponse>(req, uri);
        }

        public async Task<GetDashboardOperationsWithdrawalsResponse> GetDashboardOpsWithdrawsAsync(GetDashboardOperationsWithdrawalsRequest req)
        {
            var uri = "mob/dashboard/opswithdraws";
            return await WebAPI.PostAsyncWithRety<GetDashboardOperationsWithdrawalsResponse>(req, uri);
        }
    }
}
