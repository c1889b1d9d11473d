using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Contient les informations sur un Relevé d'Identité Bancaire.
    /// </summary>
    public class BankStatement
    {
        /// <summary>
        /// May hold several blocks, one for each StatementBlockType.
        /// </summary>
        public List<BankStatementBlock> BankStatementBlocks { get; set; }
    }
}
