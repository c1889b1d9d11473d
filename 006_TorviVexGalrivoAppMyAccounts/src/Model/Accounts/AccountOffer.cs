using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    /// <summary>
    /// One credit offer on an account; the nullable members are left null when the offer carries no
    /// simulation figures.
    /// </summary>
    public class AccountOffer
    {
        public IEnumerable<Link> Links { get; set; }
        /// <summary>
        /// Bounds and step for the amount a customer may pick; SliceAmount is the increment between
        /// those bounds.
        /// </summary>
        public double MinimumPossibleAmount { get; set; }
        public double MaximumPossibleAmount { get; set; }
        public double SliceAmount { get; set; }
        public double Amount { get; set; }
        public double DeferredCashPaymentOutstanding { get; set; }
        public int MinimumPossibleDurationInMonth { get; set; }
        public int MaximumPossibleDurationInMonth { get; set; }
        /// <summary>
        /// Null when the offer allows no postponement.
        /// </summary>
        public int? DurationPostponementInMonth { get; set; }
        public DateTime? ValidityDate { get; set; }
        public double? AnnualPercentageRate { get; set; }// : taux annuel effectif global (inclus les assurances) (33.44097685)
        public bool? Free { get; set; }// : si la simulation est offerte ou pas (false)
        public bool? Promo { get; set; }// : si la simulation est en promotion (true)
        public double? PromotionalRate { get; set; }// : taux promotionnel (1.99)
        public int? DurationInMonth { get; set; }// : durée en mois de la simulation (24)
        public double? StandardRate { get; set; }// : taux standard (9.99)

    }
}
