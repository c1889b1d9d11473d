/*
 * Same fields as the Web.Accounts class of this name; the response in this namespace returns the
 * PDF as bytes.
 */
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetDepriciableAccountInstallmentPlanRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string InstallmentPlanType { get; set; }
    }
}
