/*
 * Declares the dashboard's asynchronous calls: loading the dashboard, its need-money and
 * operations-withdrawals data, and recording tracking consent. Each takes one request and returns
 * a task of its response.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;

public interface IDashboardService
{
    Task<GetDashboardResponse> GetDashboardAsync(GetDashboardRequest req);
    Task<SetTrackingConsentResponse> SetTrackingConsentAsync(SetTrackingConsentRequest req);
    Task<GetDashboardNeedMoneyResponse> GetDashboardNeedMoneyAsync(GetDashboardNeedMoneyRequest req);
    Task<GetDashboardOperationsWithdrawalsResponse> GetDashboardOpsWithdrawsAsync(GetDashboardOperationsWithdrawalsRequest req);
}
