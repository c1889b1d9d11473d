/*
 * Shows a popup page whose view model gets the navigation, the popup itself and the login and
 * continue commands, so that it can act on and close this popup.
 */
using System;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintDeactivatePopup : PopupPage
    {
        public FingerprintDeactivatePopup(INavigation navigation,
            ICommand executeLogin,
            ICommand continueCommand)
        {
            InitializeComponent();
            // The view model receives this page so it can dismiss the popup.
            BindingContext = new VMFingerprintDeactivatePopup(navigation, this, executeLogin, continueCommand);
        }

        protected override System.Threading.Tasks.Task OnDisappearingAnimationBeginAsync()
        {
            // Animates opacity toward 1.0 over 250 ms, so the content stays fully visible while
            // the popup leaves.
            return Content.FadeTo(1.0, 250);
        }

        async void InfoPopup_Close(System.Object sender, EventArgs e)
        {
            // Removes the popup only while it is still on the popup stack, so closing it again
            // does not request another removal.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
                await PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
