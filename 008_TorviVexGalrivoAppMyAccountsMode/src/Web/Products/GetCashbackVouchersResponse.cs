/*
 * Response returning cashback vouchers split into two lists, active and inactive, beside the
 * inherited response header.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetCashbackVouchersResponse : ResponseBase
    {
        public List<CashBackVoucher> ActiveVouchers { get; set; }
        public List<CashBackVoucher> InactiveVouchers { get; set; }
    }
}
