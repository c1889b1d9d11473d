/*
 * Shows a popup bound to a view model that receives the navigation, this page, the login and
 * clear-password commands and the username. The public authenticated flag starts false and is set
 * true only by the close handler, after the page leaves the popup stack.
 */
using Android.Transitions;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using static System.Net.Mime.MediaTypeNames;
using TorviVex.Galrivo.App.MyAccounts.Services;
using TorviVex.Galrivo.App.MyAccounts.Extensions;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintLoginPopup : PopupPage
    {
        public bool authenticated;
        public FingerprintLoginPopup(INavigation navigation, System.Windows.Input.ICommand executeLogin, 
            System.Windows.Input.ICommand clearPassword, string username)
        {
            InitializeComponent();
            BindingContext = new VMFingerprintLoginPopup(navigation, this, executeLogin, clearPassword, username);
            authenticated = false;
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            // Animates Content's opacity to 1 over 250 ms and returns that task as the
            // disappearing animation.
            return Content.FadeTo(1, 250);
        }

        private async void InfoPopup_Close(object sender, EventArgs e)
        {
            // Checking membership first means RemovePageAsync is only called while this page is
            // still on the stack.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
               await PopupNavigation.Instance.RemovePageAsync(this);
            }

            // Set after the awaited removal, and also when the page was not on the stack.
            this.authenticated = true;
        }
    }
}
