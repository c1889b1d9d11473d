/*
 * Returns the plan as a string, whereas the Activities variant uses bytes.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetDepriciableAccountInstallmentPlanResponse : ResponseBase
    {
        public string InstallmentPDF { get; set; }
    }
}
