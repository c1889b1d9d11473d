/*
 * Response that splits vouchers into active and inactive lists. VoucherPdf holds the raw PDF bytes
 * and stays null unless it is filled.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{

    public class GetCashBackJackpotResponse : ResponseBase
    {
        public List<CashBackVoucher> ActiveVouchers { get; set; }
        public List<CashBackVoucher> InActiveVouchers { get; set; }
        public byte[] VoucherPdf { get; set; }
    }
}
