/*
 * Describes an amortizing credit: the credit amount, its installment schedule in initial and
 * updated form, counts of repaid and remaining installments, opening and closing dates, rates and
 * totals, and the linked card and merchant.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount
{
    public class DepriciableAccount
    {
        public string Guid { get; set;}
        public double CreditAmount { get; set; }
        public List<Installment> Installments { get; set; }
        /// <summary>
        /// Sits beside Installments in the same way that UpdatedNominalAmount,
        /// UpdatedTotalInterestAmount and UpdatedAnnualPercentageRate sit beside their initial
        /// counterparts.
        /// </summary>
        public List<Installment> UpdatedInstallments { get; set; }
        public int RepaidInstallments { get; set; }
        public int RemainingInstallments { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? OpeningDate { get; set; }
        public DateTime? ClosingDate { get; set; }
        public List<Link> Links { get; set; }
        public int InitialDuration { get; set; }
        /// <summary>
        /// Value from 1 to 4 where 1 = *Regulier* to 4 = *Sinistre*
        /// </summary>
        public int Status { get; set; }
        public string MerchantCode { get; set; }
        public Card Card { get; set; }
        public double AnnualPercentageRate { get; set; }
        /// <summary>
        /// Nullable like the two totals that follow, so an absent value stays distinct from zero.
        /// </summary>
        public double? Apport { get; set; }
        public double? TotalInterestAmount { get; set; }
        public double? TotalCapitalAmount { get; set; }
        public bool DisplayInitialInstallments { get; set; }
        public double UpdatedNominalAmount { get; set; }
        public double UpdatedTotalInterestAmount { get; set; }
        public double UpdatedAnnualPercentageRate { get; set; }
        /// <summary>
        /// Indicateur déclarant la condition d'affichage des boutons de contact.
        /// </summary>
        public bool IsSuccess { get; set; }
    }
}
