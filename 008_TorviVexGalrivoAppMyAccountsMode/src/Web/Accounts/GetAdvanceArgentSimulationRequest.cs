/*
 * Carries the Href, Guid and requested Amount for an AdvanceArgent simulation.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetAdvanceArgentSimulationRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Amount { get; set; }
    }
}
