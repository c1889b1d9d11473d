using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

/// <summary>
/// Submits a virement-plus for Amount on the account at Href and Guid, with MonthlyInstallment,
/// OfferType, a SimulationGuid and IsNeedMoney.
/// </summary>
public class RegisterVirementPluseRequest : RequestBase
{
    public string Href { get; set; }

    public string Guid { get; set; }

    public double Amount { get; set; }

    public double MonthlyInstallment { get; set; }

    public string OfferType { get; set; }

    /// <summary>
    /// Ties the registration to a simulation by its guid, kept apart from the account Guid above.
    /// </summary>
    public string SimulationGuid { get; set; }

    public bool IsNeedMoney { get; set; }
}
