/*
 * Holds a statement as a list of blocks, each typed by StatementBlockType.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class BankStatement
    {
        public List<BankStatementBlock> BankStatementBlocks { get; set; }
    }
}
