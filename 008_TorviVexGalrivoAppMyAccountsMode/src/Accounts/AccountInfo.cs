/*
 * Describes one account figure: an amount, optional dates, related links and an InfoType telling
 * which figure it is.
 */
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    public class AccountInfo
    {
        public double Amount { get; set; }
        public DateTime? ReinitialisationDate { get; set; }
        public DateTime? SituationDate { get; set; }
        public DateTime? StartDate { get; set; }
        public IEnumerable<Common.Link> Links { get; set; }
        /// <summary>
        /// Left unset, this is InfoType.Default, the enum's zero value.
        /// </summary>
        public InfoType Type { get; set; }
    }

    public enum InfoType
    {
        Default,
        CashPaymentAvailability,
        CashPaymentOutstanding,
        CashWithdrawalAvailability
    }
}
