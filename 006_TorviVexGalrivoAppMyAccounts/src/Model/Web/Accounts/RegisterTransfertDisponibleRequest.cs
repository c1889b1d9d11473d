/*
 * Submits a transfert-disponible of the given Type for Amount on the account at Href and Guid.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class RegisterTransfertDisponibleRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    /// <summary>
    /// An int here, unlike the double amounts of the other register requests, so no fractional
    /// amount can be expressed.
    /// </summary>
    public int Amount { get; set; }

    public string Type { get; set; }
}
