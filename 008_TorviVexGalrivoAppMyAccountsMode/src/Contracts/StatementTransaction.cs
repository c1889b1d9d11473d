/*
 * Carries one FinancialTransaction together with its block's StatementBlockType, the contract
 * guid, a Card or AssociatedCard and an IsMultiCard flag, so a line can stand apart from its
 * BankStatementBlock.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class StatementTransaction
    {
        public StatementBlockType Type { get; set; }
        public FinancialTransaction Transaction { get; set; }
        public string ContractGuid { get; set; }
        public bool IsMultiCard { get; set; }
        public Card Card { get; set; }
        public AssociatedCard AssociatedCard { get; set; }
    }
}
