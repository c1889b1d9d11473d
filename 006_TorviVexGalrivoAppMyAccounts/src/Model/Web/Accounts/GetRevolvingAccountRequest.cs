/*
 * Asks for one revolving account, addressed by Href and Guid.
 */
using System;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class GetRevolvingAccountRequest : RequestBase {

    public string Href { get; set; }

    public string Guid { get; set; }
}
