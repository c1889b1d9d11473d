/*
 * Duration is nullable here, so a simulation can be requested without one; the matching register
 * request requires it.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetTransfertComptantCreditSimulationRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public double Amount { get; set; }

        public int? Duration { get; set; }
    }
}
