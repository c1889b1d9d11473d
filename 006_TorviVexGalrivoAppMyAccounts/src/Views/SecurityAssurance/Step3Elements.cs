namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

/// <summary>
/// The named element that InitializeComponent (Step3.2.xaml.cs) sets: the page itself, which its
/// bindings take as source.
/// </summary>
public partial class Step3
{
    private Step3 step3;
}
