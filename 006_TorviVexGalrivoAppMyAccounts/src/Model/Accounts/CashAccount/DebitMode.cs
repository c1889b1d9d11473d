/*
 * Carries the current debit mode code, the codes it may switch to, and the related links.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount
{
    public  class DebitMode
    {
        public string CurrentDebitModeCode { get; set; }
        public List<Link> Links { get; set; }
        public List<string> PossibleDebitModeCodes { get; set; }
    }
}
