/*
 * Groups the transactions of one statement section under its block code, with separate flags for
 * hiding the amount and hiding the debit amount.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class BankStatementBlock
    {
        public StatementBlockType BlockCode { get; set; }
        public bool IsDebitAmountHidden { get; set; }
        public bool IsAmountHidden { get; set; }
        public List<FinancialTransaction> FinancialTransactions { get; set; }
    }
}
