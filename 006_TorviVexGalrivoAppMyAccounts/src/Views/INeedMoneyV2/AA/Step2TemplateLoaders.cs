namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA;

/// <summary>
/// The loaders of the repayment list's item templates that InitializeComponent (Step2.2.xaml.cs)
/// sets: each builds one row from the templates of Step2.3.xaml.cs. root and parentValues hold the
/// page and the elements around the template.
/// </summary>
public partial class Step2
{
    private abstract class TemplateLoader
    {
        public Step2 root;
        public object[] parentValues;

        public abstract object LoadDataTemplate();
    }

    private sealed class RepaymentLabelTemplate : TemplateLoader
    {
        public override object LoadDataTemplate() => root.CreateRepayDurationTemplate().CreateContent();
    }

    private sealed class RepaymentAmountTemplate : TemplateLoader
    {
        public override object LoadDataTemplate() => root.CreateRepayValueTemplate().CreateContent();
    }
}
