/*
 * Response for the first VirementPlus step, with the same offer and currency fields as the VNF
 * step-2 response plus a SimulationVirementPlus, so one call yields both the offers and a
 * simulation.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusStep1Response : ResponseBase
    {
        public AccountOffer VirementOffer { get; set; }
        public TransferAvailableOffer TransfertDisponibleOffer { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public SimulationVirementPlus Simulation { get; set; }
    }
}
