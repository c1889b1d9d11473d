/*
 * Groups a cash account's three figures, each an AccountInfo, with its debit mode and debit date.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount
{
    public class CashAccount
    {
        public AccountInfo CashPaymentAvailability { get; set; }
        public AccountInfo CashPaymentOutstanding { get; set; }
        public AccountInfo CashWithdrawalAvailability { get; set; }
        public DebitMode DebitMode { get; set; }
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue when never set.
        /// </summary>
        public DateTime CashPaymentDebitDate { get; set; }
        public bool ShowImmediateDebit { get; set; }
    }
}
