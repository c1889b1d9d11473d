/*
 * Has the same fields as the Accounts request of this name, but sits in the Activities namespace.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetDepriciableAccountInstallmentPlanRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string InstallmentPlanType { get; set; }
    }
}
