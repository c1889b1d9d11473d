/*
 * Requests a virement-plus simulation for Amount on the account at Href and Guid, with OfferType
 * passed as a string.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class GetVirementPluseSimulationRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }

    public string OfferType { get; set; }
}
