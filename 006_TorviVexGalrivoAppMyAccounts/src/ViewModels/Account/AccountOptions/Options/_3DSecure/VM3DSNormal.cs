/*
 * Card row for a card subscribed to 3-D Secure with normal status. Its Command records a
 * "modifier-telephone" navigation in App Center and AT Internet, then pushes the phone-number
 * change Step1 page for the card. The static AppBusyHelper flag ignores taps while another action
 * runs. Display fields come from VM3DSecureCardBase.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;

class VM3DSNormal : VM3DSecureCardBase
{
    public VM3DSNormal(INavigation             navigation,
                       Page                    page,
                       Dictionary<string,
                           string>             translations,
                       Card                    card,
                       string                  cardName,
                       string                  cardImage,
                       List<Card>              cards) :
        base(navigation, page, translations, card, cardName, cardImage, cards)
    {
        // The card is kept because Step1 takes the full card, while the base holds only strings
        // copied from it.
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
        // The shared flag is checked and set before the first await, so overlapping taps on any
        // guarded row are ignored until this push finishes.
        if (!AppBusyHelper.IsActionInProgress)
        {
            AppBusyHelper.IsActionInProgress = true;

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                                                             {
                                                                 { "ACTION", "Navigate" },
                                                                 { "BUTTON", "modifier-telephone" }
                                                             });

            // Same card-list event tag as the other row types, with this row's button label.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
               .SendEventTag(ATInternetTags._3DS_LISTE_DES_CARTES_EVENT, GestureAction.Navigate, "modifier-telephone");

            // Step1 resolves to the page in the ChangePhoneNumber namespace, which is the only
            // Step1 imported in this file.
            await Navigation.PushAsync(new Step1(Card));

            AppBusyHelper.IsActionInProgress = false;
        }
    }

    public Card Card { get; set; }
}
