/*
 * Asks for one installment plan, named only by Guid.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

public class GetInstallmentPlanRequest : RequestBase
{
    public string Guid { get; set; }
}
