/*
 * Submits a transfert-comptant-credit for Amount and Duration on the account at Href and Guid,
 * with IsNeedMoney.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

public class RegisterTransfertComptantCreditRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }

    /// <summary>
    /// A plain int here while the simulation request allows null, so a simulation run without
    /// duration leaves 0 to be sent unless a value is set.
    /// </summary>
    public int Duration { get; set; }

    public bool IsNeedMoney { get; set; }
}
