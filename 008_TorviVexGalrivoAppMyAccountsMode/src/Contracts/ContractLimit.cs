/*
 * Holds the possible and proposable amounts of a limit such as Contract.VirementPlusLimit, with
 * links.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class ContractLimit
    {
        public double PossibleAmount { get; set; }
        public double ProposableAmount { get; set; }
        public List<Link> Links { get; set; }
    }
}
