/*
 * Request with no fields beyond RequestBase and an empty constructor.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
	public class GetDashboardNeedMoneyRequest: RequestBase
	{
        public GetDashboardNeedMoneyRequest()
        {
        }
    }
}
