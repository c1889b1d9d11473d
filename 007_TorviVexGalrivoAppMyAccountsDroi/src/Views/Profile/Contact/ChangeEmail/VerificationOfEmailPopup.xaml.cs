/*
 * Shows a popup for verifying an email address, with a view model that gets the navigation, this
 * page, the verification command and the email, and removes itself from the popup stack when
 * closed.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Profile.Contact.ChangeEmail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VerificationOfEmailPopup : PopupPage
    {
        public bool authenticated = false;


        public VerificationOfEmailPopup(INavigation navigation, ICommand executeVerification, string email)
        {
            InitializeComponent();
            // The view model receives this page so that it can act on the popup directly.
            BindingContext = new VMVerificationOfEmailPopup(navigation, this, executeVerification, email);
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            // Fades the content to full opacity over 250 ms as the closing animation.
            return Content.FadeTo(1, 250);
        }

        async void InfoPopup_Close(object sender, EventArgs e)
        {

            // Removal is skipped when the page is no longer on the popup stack, for example after
            // it has already been closed.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this, true);
            }
        }
    }
}
