using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Contient la liste des opérations.
    /// </summary>
    public class BankStatementBlock
    {
        /// <summary>
        /// Code du bloc.
        /// </summary>
        public StatementBlockType BlockCode { get; set; }

        /// <summary>True if debit amount must be hidden</summary>
        public bool IsDebitAmountHidden { get; set; }

        /// <summary>True if credit amount must be hidden</summary>
        public bool IsAmountHidden { get; set; }

        /// <summary>Transactions block</summary>
        public List<FinancialTransaction> FinancialTransactions { get; set; }
    }
}
