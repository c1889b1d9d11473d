/*
 * Backs the lost-code popup of card activation. It holds the translations passed in and exposes a
 * command that logs the tap to App Center and AT Internet, then opens a web page whose address
 * comes from those translations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Maui.ApplicationModel;
using Microsoft.AppCenter.Analytics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;

public class VMLostCodePopup : BaseViewModel
{

    public Dictionary<string, string> Translations { get; set; }
    #region Commands
    public ICommand KnowMoreCommand { get; set; }
    public ICommand TapCommand { get; set; }
    #endregion

    public VMLostCodePopup(Dictionary<string, string> translations)
    {
        Translations = translations;
        SetCommands();
    }
    void SetCommands()
    {
        KnowMoreCommand = new Command(async () => await ExecuteKnowMoreCommand());
    }

    async Task ExecuteKnowMoreCommand()
    {
        // IsBusy blocks repeated taps while the launcher call is still pending.
        if (!IsBusy)
        {
            IsBusy = true;
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "know more" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_FIND_OUT_MORE_LINK_CLICK, GestureAction.Navigate, "know more");

            // The address is read from the Activation_Step1_PopupLostCode_Link_url key, so a
            // dictionary without that key throws here before IsBusy is reset.
            await Launcher.OpenAsync(new Uri(Translations["Activation_Step1_PopupLostCode_Link_url"]));
            IsBusy = false;
        }
    }
}
