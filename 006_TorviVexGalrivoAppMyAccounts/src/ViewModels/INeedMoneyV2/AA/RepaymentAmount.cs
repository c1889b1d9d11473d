/*
 * One repayment schedule row: period label, formatted amount and first-row flag.
 */
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.AA;
public class RepaymentAmount
{
    public string RepayDuration { get; set; }
    public string RepayValue { get; set; }
    public bool IsFirstElement { get; set; }
}
