/*
 * Cashback response splitting vouchers into active and inactive lists, plus a flag telling whether
 * an error is to be ignored.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetCashbackVouchersResponse : ResponseBase
	{
		public List<CashBackVoucher> ActiveVouchers { get; set; }

        public List<CashBackVoucher> InactiveVouchers { get; set; }

        public bool IsIgnoreError { get; set; }
    }
}
