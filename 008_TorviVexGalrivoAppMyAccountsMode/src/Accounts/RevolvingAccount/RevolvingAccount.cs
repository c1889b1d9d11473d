/*
 * Aggregates a revolving account: three AccountInfo figures, seven AccountOffer entries, the
 * available revolving amount, two display flags and a TransferAvailableOffer.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;


namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class RevolvingAccount
    {
        public AccountInfo RevolvingOutstanding { get; set; }
        public AccountInfo VirementPlusAvailability { get; set; }
        public AccountInfo CreditInStorePaymentAvailability { get; set; }
        /// <summary>
        /// Typed as AccountOffer like the six offers below, so it carries the same bounds, rates
        /// and links.
        /// </summary>
        public AccountOffer MonthlyInstallment { get; set; }
        public AccountOffer VirementPlusRegularOffer { get; set; }
        public AccountOffer VirementNFoisOffer { get; set; }
        public AccountOffer VirementPlusPostponementOffer { get; set; }
        public AccountOffer VirementPlusPromoOffer { get; set; }
        public AccountOffer AvanceArgentOffer { get; set; }
        public AccountOffer TransfertComptantCreditOffer { get; set; }
        public double AvailableRevolvingAmount { get; set; }
        /// <summary>
        /// Both display flags default to false when not set.
        /// </summary>
        public bool ShowMonthlyInstallmentLink { get; set; }
        public bool ShowSimulationVirementPlusButton { get; set; }
        public TransferAvailableOffer TransfertDisponibleOffer { get; set; }

    }
}
