/*
 * Popup page that loads its XAML layout and hands its behaviour to a view model built from the
 * navigation, both commands and the page itself.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login;

public partial class FingerprintDeactivatePopup : PopupPage
{
    #region Constructors

    public FingerprintDeactivatePopup(Microsoft.Maui.Controls.INavigation navigation, ICommand executeLogin, ICommand continueCommand)
    {
        InitializeComponent();
        // Set after InitializeComponent so the loaded XAML bindings resolve against this view
        // model.
        BindingContext = new VMFingerprintDeactivatePopup(navigation, this, executeLogin, continueCommand, this);
    }

    #endregion

    #region Protected methods

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        // Animates content opacity to 1 over 250 milliseconds and returns that task in place of
        // the base animation.
        return Content.FadeTo(1, 250);
    }
    #endregion
}
