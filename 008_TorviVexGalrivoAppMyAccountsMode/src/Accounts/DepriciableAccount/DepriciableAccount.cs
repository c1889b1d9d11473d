/*
 * Models an instalment credit account: amount, instalment schedule and counts, opening and closing
 * dates, status, linked Card and rates. Nullable members mark values that may be absent.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount
{
    public class DepriciableAccount
    {
        public string Guid { get; set; }
        public double CreditAmount { get; set; }
        public List<Installment> Installments { get; set; }
        /// <summary>
        /// Stored as given; this class does not derive these counts from Installments.
        /// </summary>
        public int RepaidInstallments { get; set; }
        public int RemainingInstallments { get; set; }
        public DateTime? OpeningDate { get; set; }
        public DateTime? ClosingDate { get; set; }
        public List<Link> Links { get; set; }
        public int InitialDuration { get; set; }
        /// <summary>
        /// An int code rather than an enum, so any integer is accepted.
        /// </summary>
        public int Status { get; set; }
        public string MerchantCode { get; set; }
        public Card Card { get; set; }
        public double AnnualPercentageRate { get; set; }
        public double? Apport { get; set; }
        public double? TotalInterestAmount { get; set; }
        public double? TotalCapitalAmount { get; set; }
    }
}
