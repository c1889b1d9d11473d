/*
 * Shows a popup page whose XAML bindings read from the supplied view model. Its close handler acts
 * only while this page is still on the popup stack: it records the close tap in two analytics
 * services, clears a shared confirm-dialog visibility flag, then removes the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Num.Activation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LostCodePopup : PopupPage
    {
        public LostCodePopup(VMLostCodePopup vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }

        protected override async Task OnDisappearingAnimationBeginAsync()
        {
            await Content.FadeTo(1);
        }

        private async void InfoPopup_Close(object sender, EventArgs e)
        {
            // Skipping pages no longer on the stack keeps a repeated close tap from tracking the
            // event twice or removing an already-removed page.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "know more close" } });
                DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_CLOSE_POPUP_CLICK, GestureAction.Tap, "know more close");
                // The flag is cleared before awaiting removal, so other code sees the dialog as
                // closed during the exit.
                DependencyService.Get<MyAccounts.Views.INativePages>().IsConfirmDialogPopupVisible = false;
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
    }
}
