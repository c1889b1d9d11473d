/*
 * Requests a transfert-comptant-credit simulation for Amount on the account at Href and Guid.
 */
using System;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class GetTransfertComptantCreditSimulationRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }

    /// <summary>
    /// Nullable, so a simulation can be asked for with no duration, unlike GetVNFSimulationRequest.
    /// </summary>
    public int? Duration { get; set; }
}
