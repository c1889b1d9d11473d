/*
 * Returns active and inactive cash-back vouchers in separate lists, plus voucher PDF bytes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetCashBackJackpotResponse : ResponseBase
    {
        public List<CashBackVoucher> ActiveVouchers { get; set; }

        public List<CashBackVoucher> InActiveVouchers { get; set; }

        /// <summary>
        /// Raw PDF bytes, the counterpart of GetVoucherPdf in the request.
        /// </summary>
        public byte[] VoucherPdf { get; set; }
    }
}
