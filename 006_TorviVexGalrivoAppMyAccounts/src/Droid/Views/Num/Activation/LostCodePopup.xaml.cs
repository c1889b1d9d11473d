/*
 * Shows a lost-code popup whose view model tap command closes it. Closing logs the close tap to
 * two analytics services, clears a shared dialog-visibility flag, then pops the page from the
 * popup stack.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Mopups.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Num.Activation;

public partial class LostCodePopup : Mopups.Pages.PopupPage
{
    public LostCodePopup(VMLostCodePopup vm)
    {
        InitializeComponent();
        // The view model's tap is routed here, so the bound tap control is what closes the popup.
        vm.TapCommand = new Command(async () => await InfoPopup_Close());
        BindingContext = vm;
    }

    protected override Task OnDisappearingAnimationBeginAsync()
    {
        return Content.FadeTo(1, 250);
    }

    private async Task InfoPopup_Close()
    {
        // Acts only while this popup is still on the stack, so a repeated tap after removal sends
        // no duplicate events and makes no second removal.
        if (MopupService.Instance.PopupStack.Contains(this))
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "know more close" }
            });
            (App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(IATInternetTracker)) as IATInternetTracker).SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_CLOSE_POPUP_CLICK, GestureAction.Navigate, new object[] { "know more close" });
            // The flag is cleared before the popup is removed.
            App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().IsConfirmDialogPopupVisible = false;
            await MopupService.Instance.RemovePageAsync(this);
        }
    }
}
