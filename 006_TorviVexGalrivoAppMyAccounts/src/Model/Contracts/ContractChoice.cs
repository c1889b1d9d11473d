using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Contient les informations d'un contrat en fonction de la carte sélectionnée.
    /// </summary>
    public class ContractChoice
    {
        /// <summary>
        /// Contient les informations du RA.
        /// </summary>
        public RevolvingAccount RevolvingAccount { get; set; }

        /// <summary>
        /// Contient les informations du contrat.
        /// </summary>
        public Contract Contract { get; set; }

        /// <summary>
        /// Contient les informations de la carte.
        /// </summary>
        public Card Card { get; set; }

        /// <summary>
        /// Contient la liste des GUIDs des cartes.
        /// </summary>
        public List<string> Guids { get; set; }

        /// <summary>
        /// Target to open once this contract choice is made.
        /// </summary>
        public string RedirectionLink { get; set; }
    }
}
