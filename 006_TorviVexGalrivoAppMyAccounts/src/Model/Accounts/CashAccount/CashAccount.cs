/*
 * Holds a snapshot of a cash account: the availability and outstanding figures as AccountInfo, the
 * debit mode, the next cash-payment debit date, and display and success flags.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount
{
    public class CashAccount
    {
        public AccountInfo CashPaymentAvailability { get; set; }
        public AccountInfo CashPaymentOutstanding { get; set; }
        public AccountInfo CashWithdrawalAvailability { get; set; }
        public DebitMode DebitMode { get; set; }
        public DateTime CashPaymentDebitDate { get; set; }
        public bool ShowImmediateDebit { get; set; }
        public bool IsSuccess { get; set; }
    }
}
