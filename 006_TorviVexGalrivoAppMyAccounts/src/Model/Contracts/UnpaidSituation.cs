using Newtonsoft.Json;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente la situation d'un impayé sur un contrat. 
    /// </summary>
    public class UnpaidSituation
    {
        /// <summary>
        /// Contient les actions possibles sur une situation d'impayé. <see cref="Contract"/>.
        /// </summary>
        public List<Link> Links { get; set; }

        /// <summary>
        /// Contient le code correspondant au status de l'impayé.
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// Contient la première ligne du message métier. (placé en bas du dashboard).
        /// </summary>
        public string MessageLine1 { get; set; }

        /// <summary>
        /// Contient la seconde ligne du message métier. (placé en bas du dashboard).
        /// </summary>
        public string MessageLine2 { get; set; }
        /// <summary>
        /// Maps StatusCode to a suffix for the account-state tag; any unknown or null code gives an
        /// empty string. The amicable collection code is matched as "AMICABLE_COLLECTION", and
        /// also with a leading hyphen as "-AMICABLE_COLLECTION".
        /// </summary>
        public string GetEtateCompteTag()
        {
            if (this.StatusCode == "INDEBTEDNESS")
                return "-surendettement";
            if (this.StatusCode == "LITIGATION")
                return "-contentieux";
            if (this.StatusCode == "PRE-LITIGATION")
                return "-precontentieux";
            if (this.StatusCode == "AMICABLE_COLLECTION" || this.StatusCode == "-AMICABLE_COLLECTION")
                return "-rec-amiable";
            if (this.StatusCode == "UNPAID")
                return "-rec-auto";
            return "";
        }
    }
}
