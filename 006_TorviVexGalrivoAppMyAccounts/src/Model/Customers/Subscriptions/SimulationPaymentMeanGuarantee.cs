/*
 * Plain data for a guarantee simulation: formula, debit frequency, offer label and start codes,
 * currency, annual and per-debit fee amounts, and subscription and guarantee start dates.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions
{
    public class SimulationPaymentMeanGuarantee
    {
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public string FormulaCode { get; set; }
        public string DebitFrequencyCode { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date holds DateTime.MinValue.
        /// </summary>
        public DateTime SubscriptionDate { get; set; }
        public DateTime GuaranteeStartDate { get; set; }
        public double AnnualFeeAmount { get; set; }
        public double DebitFeeAmount { get; set; }
        public string CommercialOfferLabel { get; set; }
        public string GuaranteeStartCode { get; set; }
    }
}
