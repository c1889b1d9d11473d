/*
 * Plain data for one cashback voucher: amount and currency symbol, emission and expiration dates,
 * an optional consumption date and store, its number, offer and status codes, and action links.
 */
using System;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Modèle de données CashBack :  Représente les bons de CashBack d'un contrat.
    /// </summary>
    public class CashBackVoucher
    {
        public double Amount { get; set; }
        /// <summary>
        /// Nullable, unlike EmissionDate and ExpirationDate, so a voucher can have no consumption
        /// date.
        /// </summary>
        public DateTime? ConsumptionDate { get; set; }
        public string ConsumptionStore { get; set; }
        public string CurrencySymbol { get; set; }
        public DateTime EmissionDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public List<Link> Links { get; set; }
        public string Number { get; set; }
        public string OfferCode { get; set; }
        public string StatusCode { get; set; }
    }
}
