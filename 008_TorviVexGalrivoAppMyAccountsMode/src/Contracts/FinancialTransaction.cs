/*
 * Holds one statement line with its amount, date and label, and a DebitAmount that may be null.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class FinancialTransaction
    {
        public double Amount { get; set; }
        public DateTime Date { get; set; }
        public string DisplayableLabel { get; set; }
        public double? DebitAmount { get; set; }
    }
}
