using System;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Tagging;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    /// <summary>
    /// Represents account purchase in progress data, carryover, last month refund, etc...
    /// </summary>
    public class AccountInfo
    {
        /// <summary>Transaction amount</summary>
        public double Amount { get; set; }

        /// <summary>Transaction reset date</summary>
        public DateTime? ReinitialisationDate { get; set; }

        /// <summary>Situation date</summary>
        public DateTime? SituationDate { get; set; }

        /// <summary>Start date</summary>
        public DateTime? StartDate { get; set; }

        /// <summary>Available actions</summary>
        public IEnumerable<Link> Links { get; set; }

        /// <summary>Type</summary>
        public InfoType Type  { get; set; }
    }
}
