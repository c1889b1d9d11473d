/*
 * Response for the second VNF step: a VirementOffer, a TransfertDisponibleOffer, a
 * VirementPlusAvailability record, and the currency code and symbol for showing amounts.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;


namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVNFStep2Response : ResponseBase
    {
        public AccountOffer VirementOffer { get; set; }
        public TransferAvailableOffer TransfertDisponibleOffer { get; set; }
        public AccountInfo VirementPlusAvailability { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
    }
}
