/*
 * Card row for a card whose 3-D Secure subscription is blocked. Its Command records a "debloquer"
 * navigation in App Center and AT Internet, then pushes the unblock Step1 page for the card. The
 * static AppBusyHelper flag ignores taps while another action runs, and it is cleared once the
 * push completes. Display fields come from VM3DSecureCardBase.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;

class VM3DSBlocked : VM3DSecureCardBase
{
    public VM3DSBlocked(INavigation             navigation,
                        Page                    page,
                        Dictionary<string,
                            string>             translations,
                        Card                    card,
                        string                  cardName,
                        string                  cardImage,
                        List<Card>              cards) :
        base(navigation, page, translations, card, cardName, cardImage, cards)
    {
        // The base keeps only display strings from the card, so the card itself is stored here for
        // the Step1 page.
        Card = card;

        SetCommands();
    }

    private void SetCommands()
    {
        // Bound by the row view; each execution runs the guarded navigation below.
        Command = new Command(async () =>
        {
            await ExecuteStep1Async();
        });
    }

    private async Task ExecuteStep1Async()
    {
        // Setting the flag before any await means a second tap during tracking or navigation finds
        // it set and does nothing.
        if (!AppBusyHelper.IsActionInProgress)
        {
            AppBusyHelper.IsActionInProgress = true;

            Analytics.TrackEvent(GetType().FullName,
                                 new Dictionary<string, string>
                                 {
                                     { "ACTION", "Navigate" },
                                     { "BUTTON", "debloquer" }
                                 });

            // Uses the card-list event tag shared by all three row types; only the button label
            // differs.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
               .SendEventTag(ATInternetTags._3DS_LISTE_DES_CARTES_EVENT, GestureAction.Navigate,
                             "debloquer");

            // Step1 here is the page type from the unblock namespace, which is the only Step1
            // imported in this file.
            await Navigation.PushAsync(new Step1(Card));

            AppBusyHelper.IsActionInProgress = false;
        }
    }

    public Card Card { get; set; }
}
