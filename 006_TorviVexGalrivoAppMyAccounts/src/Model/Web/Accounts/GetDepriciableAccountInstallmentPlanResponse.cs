/*
 * Returns the installment plan PDF as a string, unlike the Activities variant's byte array.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetDepriciableAccountInstallmentPlanResponse : ResponseBase 
    {
        public string InstallmentPDF { get; set; }
    }
}
