/*
 * Shows an email verification popup and binds it to a view model built from the navigation, this
 * page, the verification command and the email.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Profile.Contact.ChangeEmail;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VerificationOfEmailPopup : PopupPage
{
    public bool authenticated = false;
    public VerificationOfEmailPopup(INavigation navigation, ICommand executeVerification, string email)
    {
        InitializeComponent();

        // Passing this gives the view model a reference to the popup page.
        BindingContext = new VMVerificationOfEmailPopup(navigation, this, executeVerification, email);
    }
    protected override Task OnDisappearingAnimationBeginAsync()
    {
        // The target opacity is 1, so the content ends fully visible over 250 ms instead of fading
        // out.
        return Content.FadeTo(1, 250, null);
    }
}
