/*
 * Builds the account-options entry that leads to card activation. The constructor always wires the
 * tap command and only forwards isDisabled to the base. A tap, guarded by the app-wide busy flag,
 * records the navigation in App Center Analytics and the AT Internet tracker. It then pushes the
 * card-choice page built from the option's guids and card operations.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMActivateCard : VMAccountOptionBase
    {
        public VMActivateCard(INavigation navigation, Page page, Dictionary<string, string> translations, CardOption cardOptions, bool isDisabled)
           : base(navigation, page, translations, isDisabled)
        {
            TapCommand = new Command(async () => await ExecNavigateToActivateCard(cardOptions));
        }

        async Task ExecNavigateToActivateCard(CardOption cardOptions)
        {
            // Taps that arrive while another guarded action runs are ignored. The flag is released
            // only after the page push finishes.
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "activate card" },
                });

                // Tracking
                var atTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                atTracker.SendEventTag(
                    ATInternetTags.NUM_DASHBOARD_OPTIONS_ACTIVATECARD_CLICK,
                    GestureAction.Navigate,
                    "activate card"
                );
                // Tracking

                await Navigation.PushAsync(new Views.Num.Activation.CardChoice(cardOptions.Guids, cardOptions.CardOperations), false);

                AppBusyHelper.IsActionInProgress = false;
            }
        }
    }
}
