/*
 * Page model for the 3-D Secure card list. The constructor tags the page once and subscribes to
 * the page's Appearing event. On each appearance it shows a loader, loads translations under
 * "3DSecureCards" and wraps each card in a row view model chosen by its 3-D Secure codes. It then
 * replaces ThreeDCards with a new collection and hides the loader.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;

public class VM3DSecureCards : PageViewModel
{
    private Dictionary<string, string> mTranslations;
    /// <summary>
    /// Public backing field of ThreeDCards. Assigning it directly skips the change notification
    /// that the property setter raises.
    /// </summary>
    public  ObservableCollection<VM3DSecureCardBase> m3DCards;

    public VM3DSecureCards(INavigation             navigation,
                           Page                    page,
                           VMTabbedMenu            tabbedMenu,
                           List<Card>              cards,
                           PageViewModel.TitleBarDTO    titleBarInfo) :
        base(navigation, page, titleBarInfo)
    {
        VMTabbedMenu = tabbedMenu;

        SetTags();

        SetEventHandlers(page, cards);
    }

    private void SetTags()
    {
        // Sends only the class name to App Center, with no properties.
        Analytics.TrackEvent(GetType().FullName, null);

        // Page tagging runs once per view model, not on each appearance.
        SetPageTagging(ATInternetTags._3DS_LISTE_DES_CARTES);
    }

    private void SetEventHandlers(Page page, List<Card> cards)
    {
        // Handlers are added once, in the constructor, and run on every appearance, so rows are
        // rebuilt each time the page is shown.
        page.Appearing += async (sender, e) =>
                          {
                              await OnAppearingAsync(cards);
                          };
    }

    private async Task OnAppearingAsync(List<Card> cards)
    {
        // Translations are loaded before rows are built, so every row receives the dictionary
        // loaded for this appearance.
        await ShowLoaderAsync();

        await LoadTranslationsAsync();

        // A fresh list on each appearance, so rows from an earlier appearance are dropped, not
        // merged.
        var _3dCards = new List<VM3DSecureCardBase>();

        foreach (var card in cards)
        {
            var cardName  = CardsHelper.GetLabel(card.CategoryCode);
            var cardImage = CardsHelper.GetImage(card.CategoryCode);

            // With one card the rows get null, so VM3DSNotActive uses the single-card flow. With
            // two or more cards, every row shares the same full list, including its own card.
            var multiCard = cards.Count == 1 ? null : cards;

            // Three cases: "NOT_SUBSCRIBED" gives a not-active row, "SUBSCRIBED" with "NORMAL"
            // gives a normal row, and "SUBSCRIBED" with "BLOCKED" gives a blocked row. Any other
            // combination adds no row, so that card is left off the page.
            if (card.ThreeDSecure.SubscriptionStatusCode == "NOT_SUBSCRIBED")
            {
                _3dCards.Add(new VM3DSNotActive(Navigation, Page, Translations, card, cardName, cardImage, multiCard));
            }
            else if (card.ThreeDSecure.SubscriptionStatusCode == "SUBSCRIBED" && card.ThreeDSecure.StatusCode == "NORMAL")
            {
                _3dCards.Add(new VM3DSNormal(Navigation, Page, Translations, card, cardName, cardImage, multiCard));
            }
            else if (card.ThreeDSecure.SubscriptionStatusCode == "SUBSCRIBED" && card.ThreeDSecure.StatusCode == "BLOCKED")
            {
                _3dCards.Add(new VM3DSBlocked(Navigation, Page, Translations, card, cardName, cardImage, multiCard));
            }
        }

        // Assigning through the property raises the change notification, so the bound list shows
        // the new rows.
        ThreeDCards = new ObservableCollection<VM3DSecureCardBase>(_3dCards);

        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Replaces Translations through its notifying setter; the rows built next receive this
        // dictionary.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                                .GetPageTranslationsDictionaryAsync("3DSecureCards");
    }

    public VMTabbedMenu                  VMTabbedMenu  { get; set; }
    public ObservableCollection<VM3DSecureCardBase> ThreeDCards
    {
        get => m3DCards;

        set => SetPropertyValue(ref m3DCards, value);
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;

        set => SetProperty(ref mTranslations, value);
    }
}
