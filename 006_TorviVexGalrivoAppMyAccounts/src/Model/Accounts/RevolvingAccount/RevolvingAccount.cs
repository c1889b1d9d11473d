/*
 * Gathers the view of a revolving credit account: outstanding and availability figures, one
 * AccountOffer per product offer, the transfer offer, the available amount, display flags,
 * currency symbol, links and rate scale code.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class RevolvingAccount
    {
        /// <summary>
        /// Every AccountInfo, AccountOffer and TransferAvailableOffer member is nullable, so any of
        /// them may be absent and readers must check for null; the amounts, flags and list are not
        /// marked nullable.
        /// </summary>
        public AccountInfo? RevolvingOutstanding { get; set; }
        public AccountInfo? VirementPlusAvailability { get; set; }
        public AccountInfo? CreditInStorePaymentAvailability { get; set; }
        public AccountOffer? MonthlyInstallment { get; set; }
        public AccountOffer? VirementPlusRegularOffer { get; set; }
        public AccountOffer? VirementNFoisOffer { get; set; }
        public AccountOffer? VirementPlusPostponementOffer { get; set; }
        public AccountOffer? VirementPlusPromoOffer { get; set; }
        public AccountOffer? AvanceArgentOffer { get; set; }
        public AccountOffer? TransfertComptantCreditOffer { get; set; }
        public double AvailableRevolvingAmount { get; set; }
        public bool ShowMonthlyInstallmentLink { get; set; }
        public bool ShowSimulationVirementPlusButton { get; set; }
        public TransferAvailableOffer? TransfertDisponibleOffer { get; set; }
        public bool IsSuccess { get; set; }
        public string CurrencySymbol { get; set; }
        public List<Link> Links { get; set; }
        public string RateScaleCode { get; set; }
    }
}
