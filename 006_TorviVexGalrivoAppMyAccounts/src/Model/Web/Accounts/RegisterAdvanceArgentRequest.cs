/*
 * Submits an advance-argent for Amount on the account at Href and Guid, with the IsNeedMoney flag
 * sent alongside.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class RegisterAdvanceArgentRequest : RequestBase
{
    public string Guid { get; set; }

    public string Href { get; set; }

    public double Amount { get; set; }

    public bool IsNeedMoney { get; set; }
}
