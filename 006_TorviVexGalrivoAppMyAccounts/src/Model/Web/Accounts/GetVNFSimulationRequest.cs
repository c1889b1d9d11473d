/*
 * Requests a VNF simulation for Amount over Duration; Duration is a plain int, so an unset value
 * is sent as 0.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class GetVNFSimulationRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }

    public int Duration { get; set; }
}
