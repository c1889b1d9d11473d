/*
 * Android fingerprint-login popup; its view model receives navigation, the login and
 * clear-password commands, the username, and this page twice.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using Microsoft.Maui.Graphics;
using Mopups.Pages;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login;
public partial class FingerprintLoginPopup : PopupPage
{
    public bool authenticated;
    public FingerprintLoginPopup(INavigation navigation, ICommand executeLogin, ICommand clearPassword, string username)
    {
		InitializeComponent();
        this.BindingContext = new VMFingerprintLoginPopup(navigation, this, executeLogin, clearPassword, username, this);
        // Runs after the view model is built, so anything it sets here during construction ends as
        // false.
        authenticated = false;
    }


    protected override Task OnDisappearingAnimationBeginAsync()
    {
        // Animates content to full opacity over 250 milliseconds as the dismiss animation.
        return this.Content.FadeTo(1, 250);
    }
}
