/*
 * Declares the dashboard read and a call that records tracking consent, each taking its own
 * request type.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{
    public interface IDashboardService
    {
        Task<GetDashboardResponse> GetDashboardAsync(GetDashboardRequest req);
        Task<SetTrackingConsentResponse> SetTrackingConsentAsync(SetTrackingConsentRequest req);
    }
}
