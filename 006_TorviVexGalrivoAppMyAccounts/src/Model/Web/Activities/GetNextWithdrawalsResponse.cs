/*
 * Returns the upcoming withdrawals as a list of Withdrawal entries from the depreciable-account
 * model.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetNextWithdrawalsResponse : ResponseBase {

        public List<Withdrawal> Withdrawals { get; set; }

    }
}
