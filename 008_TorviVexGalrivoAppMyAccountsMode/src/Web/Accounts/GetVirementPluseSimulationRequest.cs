/*
 * Requests a VirementPlus simulation for Amount with an OfferType string, at Href and Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetVirementPluseSimulationRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Amount { get; set; }

        public string OfferType { get; set; }
    }
}
