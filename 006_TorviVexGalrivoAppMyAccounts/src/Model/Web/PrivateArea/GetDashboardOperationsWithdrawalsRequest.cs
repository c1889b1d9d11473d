/*
 * Request with no fields beyond RequestBase and an empty constructor.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
	public class GetDashboardOperationsWithdrawalsRequest: RequestBase
	{
        public GetDashboardOperationsWithdrawalsRequest()
        {
        }
    }
}
