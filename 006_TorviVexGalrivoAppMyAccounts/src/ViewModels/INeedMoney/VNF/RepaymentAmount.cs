/*
 * Holds one grouped repayment row: a translated installment-count label and a formatted amount.
 */
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF
{
    public class RepaymentAmount
    {
        public string RepayDuration { get; set; }

        public string RepayValue { get; set; }
    }
}
