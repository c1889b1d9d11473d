/*
 * Describes one cashback voucher by number, offer and status codes, amount and currency symbol.
 * ConsumptionDate is the only nullable date, so it may be absent. EmissionDate and ExpirationDate
 * always hold a value and default to DateTime.MinValue when unset.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class CashBackVoucher
    {
        public double Amount { get; set; }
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
