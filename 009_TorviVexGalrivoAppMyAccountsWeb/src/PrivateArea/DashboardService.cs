/*
 * Posts dashboard and tracking-consent requests as JSON to fixed relative paths through
 * PostAsyncWithRety on the inherited WebAPI client.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{
    public class DashboardService : WebBaseService, IDashboardService
    {
        public DashboardService() : base()
        {

        }

        /// <summary>
        /// This is sent as a POST with req as the JSON body. A failed call yields an empty
        /// GetDashboardResponse rather than an exception.
        /// </summary>
        public async Task<GetDashboardResponse> GetDashboardAsync(GetDashboardRequest req)
        {
            var uri = "mob/dashboard";
            return await HttpOperations.PostAsyncWithRety<GetDashboardResponse>(WebAPI, req, uri);
        }

        public async Task<SetTrackingConsentResponse> SetTrackingConsentAsync(SetTrackingConsentRequest req)
        {
            var uri = "mob/dashboard/trackingconsent";
            return await HttpOperations.PostAsyncWithRety<SetTrackingConsentResponse>(WebAPI, req, uri);
        }
    }
}
