/*
 * Pairs a Contract with slots for a cash, revolving and depreciable account, plus IsSuccess.
 * Nothing in the class requires any particular slot to be filled.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class DashboardContract
    {
        public Contract Contract { get; set; }
        public CashAccount CashAccount { get; set; }
        public RevolvingAccount RevolvingAccount { get; set; }
        public DepriciableAccount DepreciableAccount { get; set; }
        public bool IsSuccess { get; set; }
    }
}
