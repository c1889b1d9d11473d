/*
 * Returns the installment plan PDF as raw bytes.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetDepriciableAccountInstallmentPlanResponse : ResponseBase 
    {
        public byte[] InstallmentPDF { get; set; }
    }
}
