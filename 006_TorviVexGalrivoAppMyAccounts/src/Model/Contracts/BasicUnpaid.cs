using System;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente les informations d'un paiement impayé. 
    /// </summary>
    public class BasicUnpaid
    {
        /// <summary>
        /// Contient le libellé de l'opération.
        /// </summary>
        public string OperationLabel { get; set; }

        /// <summary>
        /// Montant de l'opération.
        /// </summary>
        public double OperationAmount { get; set; }

        /// <summary>
        /// Montant encore impayé.
        /// </summary>
        public double UnpaidAmount { get; set; }

        /// <summary>
        /// Montant déjà payé.
        /// </summary>
        public double PaidAmount { get; set; }

        /// <summary>
        /// Montant des frais.
        /// </summary>
        public double FeeAmount { get; set; }

        /// <summary>
        /// Montant cumulé.
        /// </summary>
        public double CumulativeBalanceAmount { get; set; }

        /// <summary>
        /// Date d'échéance.
        /// </summary>
        public DateTime DeadlineDate { get; set; }

        /// <summary>
        /// Date de rejet.
        /// </summary>
        public DateTime RejectionDate { get; set; }

        /// <summary>
        /// Motif du rejet.
        /// </summary>
        public string RejectionReason { get; set; }

        /// <summary>
        /// Si des frais sont appliqués.
        /// </summary>
        public bool FeeIndicator { get; set; }
    }
}
