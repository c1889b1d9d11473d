/*
 * Requests an installment plan of the depreciable account at Href and Guid, with
 * InstallmentPlanType as a plain string.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;

/// <summary>
/// A class of the same name lives in Web.Activities; the imported namespace decides which one a
/// caller gets.
/// </summary>
public class GetDepriciableAccountInstallmentPlanRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string InstallmentPlanType { get; set; }
    }
