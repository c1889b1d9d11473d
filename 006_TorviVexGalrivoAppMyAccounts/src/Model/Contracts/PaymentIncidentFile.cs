using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente les informations d'un détail contentieux. <see cref="Contract"/>
    /// </summary>
    public class PaymentIncidentFile
    {
        /// <summary>
        /// Date d'ouverture du détail contentieux.
        /// </summary>
        public DateTime OpeningDate { get; set; }

        /// <summary>
        /// Liste des impayés du détail contentieux.
        /// </summary>
        public List<BasicUnpaid> BasicUnpaids { get; set; }

        /// <summary>
        /// Type du détail contentieux.
        /// </summary>
        public string Type { get; set; }
    }
}
