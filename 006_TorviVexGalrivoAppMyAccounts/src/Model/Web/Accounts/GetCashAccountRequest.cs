/*
 * Asks for one cash account, addressed by Href and Guid.
 */
using Newtonsoft.Json;
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class GetCashAccountRequest : RequestBase {

    public string Href { get; set; }

    public string Guid { get; set; }
}
