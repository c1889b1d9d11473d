/*
 * Names the DepriciableAccount by Href and Guid, plus an InstallmentPlanType string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetDepriciableAccountInstallmentPlanRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }

        public string InstallmentPlanType { get; set; }
    }
}
