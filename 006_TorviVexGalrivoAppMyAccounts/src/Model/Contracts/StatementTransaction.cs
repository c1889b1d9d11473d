using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Propriétés d'une transaction d'un RIB
    /// </summary>
    public class StatementTransaction
    {
        /// <summary>Transaction type</summary>
        public StatementBlockType Type { get; set; }
        /// <summary>Transaction data</summary>
        public FinancialTransaction Transaction { get; set; }
        /// <summary>Transaction contract guid</summary>
        public string ContractGuid { get; set; }
        /// <summary>True if a multi card transaction</summary>
        public bool IsMultiCard { get; set; }
        /// <summary>Transaction card</summary>
        public Card Card { get; set; }
        /// <summary>
        /// Filled when the transaction belongs to an associated card and not to the main Card.
        /// </summary>
        public AssociatedCard AssociatedCard { get; set; }
    }
}
