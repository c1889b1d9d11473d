/*
 * Returns the inactive cash-back vouchers as a list of CashBackVoucher.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetInactiveCashBacksResponse : ResponseBase
    {
        public List<CashBackVoucher> Vouchers { get; set; }
    }
}
