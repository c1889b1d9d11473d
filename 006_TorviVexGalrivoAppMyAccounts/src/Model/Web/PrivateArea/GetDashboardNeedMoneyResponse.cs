/*
 * Response with one flag telling whether the I Need Money button shows.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
	public class GetDashboardNeedMoneyResponse : ResponseBase
	{
        public bool ShowINeedMoneyButton { get; set; }
	}
}
