using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente les informations d'une transaction financière d'un contrat (enregistrées sur le compte du porteur, pour une période donnée). 
    /// </summary>
    public class FinancialTransaction
    {
        /// <summary>
        /// Contient le montant de l'opération.
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// Contient la date de l'opération.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Contient le libellé de l'opération.
        /// </summary>
        public string DisplayableLabel { get; set; }

        /// <summary>
        /// Nullable: null means no separate debit amount was sent, which is different from zero.
        /// </summary>
        public double? DebitAmount { get; set; }
    }
}
