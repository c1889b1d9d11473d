using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Désactivation E-RIB - Switch On
    /// Contient les informations du code service E-RIB.
    /// </summary>
    public class EBankStatementSubscription
    {
        public List<Link> Links { get; set; }
        /// <summary>
        /// E-RIB subscription status. Links holds the deactivation action.
        /// </summary>
        public string StatusCode { get; set; }
    }
}
