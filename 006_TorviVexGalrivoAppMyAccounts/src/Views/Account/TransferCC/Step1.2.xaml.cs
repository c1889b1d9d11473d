/*
 * Sets up the first transfer page by hiding the shell navigation bar, binding a step view model,
 * then building the XAML and extra UI.
 */
#region

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home;

#endregion

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Step1 : ContentPage
{
    #region Constructors

    public Step1()
    {
        Shell.SetNavBarIsVisible(this, false);

        // Each page instance gets newly created home and resource view models.
        BindingContext = new VMStep1(new VMHome(), new VMResources());


        InitializeComponent();
        InitializeUi();
    }

    #endregion
}
