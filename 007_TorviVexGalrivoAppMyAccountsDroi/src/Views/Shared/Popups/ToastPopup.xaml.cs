/*
 * Shows a toast-style popup whose view model carries the message and success flag, and removes
 * itself from the popup stack when tapped.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToastPopup
    {
        public ToastPopup(string message, bool isSuccess)
        {
            InitializeComponent();
            // XAML bindings resolve against this view model once it is set.
            BindingContext = new VMToastPopup(message, isSuccess);
        }

        protected override System.Threading.Tasks.Task OnDisappearingAnimationBeginAsync()
        {
            // Animates the content's opacity to 1 over 250 milliseconds as the popup is dismissed.
            return this.Content.FadeTo(1, 250);
        }

        private async void Close_Tapped(object sender, EventArgs e)
        {
            // Removes the page only while it is still on the popup stack, so repeated taps do
            // nothing.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
    }
}
