/*
 * Cashback vouchers request carrying one Guid string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetCashbackVouchersRequest : RequestBase
	{
		public string Guid { get; set; }
	}
}
