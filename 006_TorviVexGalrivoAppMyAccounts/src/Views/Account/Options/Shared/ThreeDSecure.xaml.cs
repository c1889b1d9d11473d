namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared;

public partial class ThreeDSecure : StackLayout
{
    /// <summary>
    /// Bindings such as TapCommand and IsDisabled resolve against the inherited BindingContext.
    /// </summary>
    public ThreeDSecure()
    {
        InitializeComponent();
    }
}
