/*
 * Holds a guarantee simulation with its currency, formula and debit frequency codes, its dates,
 * its annual and per-debit fees, and an offer label. Unlike in Contract, the dates here are
 * non-nullable and the fees are doubles.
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
        public DateTime SubscriptionDate { get; set; }
        public DateTime GuaranteeStartDate { get; set; }
        public double AnnualFeeAmount { get; set; }
        public double DebitFeeAmount { get; set; }
        public string CommercialOfferLabel { get; set; }
        public string GuaranteeStartCode { get; set; }
    }
}
