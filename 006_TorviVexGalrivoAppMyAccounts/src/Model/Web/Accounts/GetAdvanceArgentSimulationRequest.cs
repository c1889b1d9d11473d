/*
 * Requests an advance-argent simulation for Amount on the account addressed by Href and Guid.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class GetAdvanceArgentSimulationRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }
}
