/*
 * Card row for a card not subscribed to 3-D Secure. Its Command records a "securiser" navigation,
 * then starts enrolment. Enrolment uses a single-card flow when Cards is null and a multi-card
 * flow when Cards holds the list. The static AppBusyHelper flag ignores taps while another action
 * runs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;

public class VM3DSNotActive : VM3DSecureCardBase
{
    public VM3DSNotActive(INavigation             navigation,
                          Page                    page,
                          Dictionary<string,
                              string>             translations,
                          Card                    card,
                          string                  cardName,
                          string                  cardImage,
                          List<Card>              cards) :
        base(navigation, page, translations, card, cardName, cardImage, cards)
    {
        // Stored for the enrolment pages, which take the full card together with the name and
        // image from the base.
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
        if (!AppBusyHelper.IsActionInProgress)
        {
            // The flag is set before the first await, so a repeated tap during tracking or
            // navigation is dropped.
            AppBusyHelper.IsActionInProgress = true;

            Analytics.TrackEvent(GetType().FullName,
                                 new Dictionary<string, string>
                                 {
                                     { "ACTION", "Navigate" },
                                     { "BUTTON", "securiser" }
                                 });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
               .SendEventTag(ATInternetTags._3DS_LISTE_DES_CARTES_EVENT, GestureAction.Navigate, "securiser");

            // VM3DSecureCards passes null when its list holds exactly one card. One card opens
            // Step1SingleCard; two or more pass the whole list to Step1MultiCard.
            if (Cards == null)
            {
                await Navigation.PushAsync(new Step1SingleCard(Card, CardImage, CardName));
            }
            else
            {
                await Navigation.PushAsync(new Step1MultiCard(Card, CardImage, CardName, Cards));
            }

            AppBusyHelper.IsActionInProgress = false;
        }
    }

    public Card Card { get; set; }
}
