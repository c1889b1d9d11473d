namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

/// <summary>
/// The loader of the repayment list's item template that InitializeComponent (Step3.2.xaml.cs)
/// sets under the name pd: it builds one row from the template of Step3.3.xaml.cs. root and
/// parentValues hold the page and the elements around the template.
/// </summary>
public partial class Step3
{
    private sealed class pd
    {
        public Step3 root;
        public object[] parentValues;

        public object LoadDataTemplate() => root.CreateRepaymentTemplate().CreateContent();
    }
}
