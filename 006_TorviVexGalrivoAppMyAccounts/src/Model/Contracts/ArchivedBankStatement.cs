using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente un Relevé d'Identité Bancaire.
    /// </summary>
    public class ArchivedBankStatement
    {
        /// <summary>
        /// Contient le nom du RIB.
        /// </summary>
        public string DisplayableLabel { get; set; }

        /// <summary>
        /// Date de début.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Date de fin.
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Les liens permettant par exemple de télécharger le fichier.
        /// </summary>
        public List<Link> Links { get; set; }
    }
}
