/*
 * Submits a VNF for Amount over Duration on the account at Href and Guid, with no IsNeedMoney
 * flag.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class RegisterVNFRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }

    public int Duration { get; set; }
}
