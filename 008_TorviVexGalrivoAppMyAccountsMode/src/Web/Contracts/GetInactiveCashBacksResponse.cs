/*
 * Response with a list of inactive CashBackVoucher entries, the same type
 * GetCashBackJackpotResponse splits into active and inactive.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetInactiveCashBacksResponse : ResponseBase
    {
        public List<CashBackVoucher> Vouchers { get; set; }
    }
}
