/*
 * Holds the current debit mode code, a list of possible codes, and links tied to the debit mode.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount
{
    public class DebitMode
    {
        public string CurrentDebitModeCode { get; set; }
        public List<Common.Link> Links { get; set; }
        public List<string> PossibleDebitModeCodes { get; set; }
    }
}
