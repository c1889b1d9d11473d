/*
 * Returns the plan as raw bytes, whereas the Accounts variant uses a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetDepriciableAccountInstallmentPlanResponse : ResponseBase
    {
        public byte[] InstallmentPDF { get; set; }
    }
}
