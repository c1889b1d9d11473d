/*
 * Describes one instalment of a withdrawal: contract, product and currency codes, the instalment's
 * date, amount and place in its plan, and display data for the linked card.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount
{
    public class Withdrawal
    {
        public string ContractTypeCode { get; set; }
        public string ProductTypeCode { get; set; }
        public string CurrencyCode { get; set; }
        public string CorporationLabel { get; set; }
        public DateTime InstallmentDate { get; set; }
        public double TotalAmount { get; set; }
        public int TotalInstallments { get; set; }
        /// <summary>
        /// Read together with TotalInstallments to place this instalment within its plan.
        /// </summary>
        public int InstallmentNo { get; set; }
        public string CardGuid { get; set; }
        public string CardImageUrl { get; set; }
        public string DisplayableLabel { get; set; }
        public DateTime? OpeningDate { get; set; }
        public string CurrencySymbol { get; set; }
    }
}
