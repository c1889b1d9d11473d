using Newtonsoft.Json;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Virement Plus
    /// Virement Plus-Montant disponible
    /// Virement Plus-Plafond proposable
    /// </summary>
    public class ContractLimit
    {
        /// <summary>
        /// Amount currently available alongside the ceiling that could be offered.
        /// </summary>
        public double PossibleAmount { get; set; }

        public double ProposableAmount { get; set; }

        public List<Link> Links { get; set; }
    }
}
