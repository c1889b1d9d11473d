using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Modèle de données contenant le montant de l'offre de remboursement CashBack.
    /// </summary>
    public class Cashback
    {
        /// <summary>
        /// Actions available on the cashback offer.
        /// </summary>
        public List<Link> Links { get; set; }
        /// <summary>
        /// Montant du CashBack disponible.
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// Total of vouchers already emitted, held apart from Amount, the amount still available.
        /// </summary>
        public double EmittedVouchersCumulativeAmount { get; set; }

        /// <summary>
        /// Delivered as a flag, not computed from any voucher list.
        /// </summary>
        public bool HasVouchers { get; set; }
    }
}
