/*
 * Carries the bounds and terms of a credit offer: an amount range with a slice amount, a duration
 * range in months, and optional rates, flags and validity date. Nullable members let a missing
 * term differ from zero or false.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts
{
    public class AccountOffer
    {
        public IEnumerable<Link> Links { get; set; }
        public double MinimumPossibleAmount { get; set; }
        public double MaximumPossibleAmount { get; set; }
        public double SliceAmount { get; set; }
        public double Amount { get; set; }
        public double DeferredCashPaymentOutstanding { get; set; }
        public int MinimumPossibleDurationInMonth { get; set; }
        public int MaximumPossibleDurationInMonth { get; set; }
        /// <summary>
        /// Unlike the two duration bounds above, this month count may be null.
        /// </summary>
        public int? DurationPostponementInMonth { get; set; }
        public DateTime? ValidityDate { get; set; }
        public double? AnnualPercentageRate { get; set; }
        public bool? Free { get; set; }
        public bool? Promo { get; set; }
        public double? PromotionalRate { get; set; }
        public int? DurationInMonth { get; set; }
        public double? StandardRate { get; set; }
    }
}
