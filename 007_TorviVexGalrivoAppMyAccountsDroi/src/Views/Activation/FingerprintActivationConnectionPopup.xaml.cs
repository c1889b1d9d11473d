/*
 * Shows a fingerprint activation popup whose view model receives the navigation, this page and the
 * two flags, and lets the page remove itself from the popup stack when closed.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintActivationConnectionPopup : PopupPage
    {
        public FingerprintActivationConnectionPopup(INavigation navigation, Boolean fromServices, Boolean fromActivationProcess)
        {
            this.InitializeComponent();
            // The view model is given this page as well as the navigation, so it can act on the
            // popup directly.
            this.BindingContext = new ViewModels.Activation.VMFingerprintActivationConnectionPopup(navigation, this, fromServices, fromActivationProcess);
        }

        /// <summary>
        /// OnDisappearingAnimationBegin fades the content to full opacity
        /// </summary>
        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        private async void InfoPopup_Close(object sender, EventArgs e)
        {
            // Checking the stack first means a close event arriving after the page has already
            // been removed does nothing.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
                await PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
