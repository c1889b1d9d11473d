/*
 * Response with a list of upcoming withdrawals, whose Withdrawal type comes from the
 * DepriciableAccount namespace.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetNextWithdrawalsResponse : ResponseBase
    {
        public List<Withdrawal> Withdrawals { get; set; }
    }
}
