/*
 * Drives the multi-card contactless page. Each time the page appears, it reads a registry flag
 * that decides whether the warning screen is shown, loads page and global translations, and builds
 * one row view model per card. Each row gets ToggleContactlessOptionAsync as its callback, so
 * switching a row sends an update request through the cards service. The card's local status
 * changes only when the response reports success. Construction registers analytics, the Appearing
 * handler and the link command. The data-bound properties stay null until the first Appearing
 * completes.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.ContactlessMultiCard;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMContactlessMultiCard : PageViewModel
    {
        Dictionary<string, string> mTranslations;
        Dictionary<string, string> mGlobalTranslations;
        /// <summary>
        /// Public backing field for Contactless; assigning it directly bypasses SetPropertyValue.
        /// </summary>
        public ObservableCollection<VMContactless> mContactless;
        bool mIsWarningScreen;

        public VMContactlessMultiCard(INavigation navigation, Page page, VMTabbedMenu tabbedMenu, List<Card> cards, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            VMTabbedMenu = tabbedMenu;

            SetTags();
            SetEventHandlers(page, cards);
            SetCommands();
        }

        #region SetView
        /// <summary>
        /// Runs once, at construction, not on each Appearing. Both App Center and the AT Internet
        /// page tag use the contract's type code.
        /// </summary>
        void SetTags()
        {
            var typeCode = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.GetEnseigneTag();

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "TypeCode", typeCode }
            });

            SetPageTagging(ATInternetTags.CASHBACK_LISTE_BON_ACTIFS, typeCode);
        }

        void SetCommands()
        {
            // The url comes from the command parameter. A null or relative string makes the
            // System.Uri constructor throw.
            OpenLinkCommand = new Command<string>((url) =>
            {
                if (!AppBusyHelper.IsActionInProgress)
                {
                    AppBusyHelper.IsActionInProgress = true;

                    Launcher.OpenAsync(new System.Uri(url));
                    AppBusyHelper.IsActionInProgress = false;
                }
            });
        }

        void SetEventHandlers(Page page, List<Card> cards)
        {
            // The handler runs on every appearance. Returning to the page reloads the registry
            // flag, the translations and the rows, and replaces the Contactless collection.
            page.Appearing += async (sender, e) => await OnAppearingAsync(cards);
        }

        async Task OnAppearingAsync(List<Card> cards)
        {
            await ShowLoaderAsync();
            var registryService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>();
            // The key and the default are sent to the registry service, and the returned boolean
            // drives IsWarningScreen.
            var getRegistryValueReq = new GetRegistryValueRequest
            {
                Key = "ContactlessCardShowWarning",
                DefaultValue = false
            };
            GetRegistryBooleanValueResponse res = await registryService.GetBoolean(getRegistryValueReq);

            IsWarningScreen = res.Value;

            // Translations must be loaded before the rows are built, because each VMContactless
            // receives the Translations dictionary when it is created.
            await LoadTranslationsAsync();

            // The last card is matched by reference. With cards A, B, C, only C's row gets
            // IsLastItem true. An empty list gives a null last and an empty collection.
            var last = cards.LastOrDefault();
            Contactless = new ObservableCollection<VMContactless>(cards.Select(c => new VMContactless(c, ToggleContactlessOptionAsync, Translations) { IsLastItem = c == last }));
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("MultiContactless");
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // We need to add a meta viewport tag to translation containing <br/> balise before the first <span />
                // To not limited text area width
                Translations["Contactless_Label_DescriptionV2"] = Translations["Contactless_Label_DescriptionV2"].Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
                Translations["Contactless_Label_Warning_Description"] = Translations["Contactless_Label_Warning_Description"].Insert(0, "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
            }
            // Global translations are loaded after the iOS edits, which touch only the page
            // dictionary.
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
        }

        /// <summary>
        /// Called by a row when its switch changes. It returns without any request or tracking when
        /// the card is null, when the update_contactless_option link is missing, or when the
        /// requested status equals the current StatusCode. For example, isEnabled true on a card
        /// already at ENABLED does nothing.
        /// </summary>
        async Task ToggleContactlessOptionAsync(Card card, bool isEnabled)
        {
            if (card != null)
            {
                var link = card.ContactlessOption.Links.Where(l => l.Rel == "update_contactless_option").FirstOrDefault();
                var status = isEnabled ? "ENABLED" : "DISABLED";

                if (link != null && status != card.ContactlessOption.StatusCode)
                {
                    await ShowLoaderAsync();

                    //Update Contactless Option
                    UpdateContactlessOptionResponse updateContactlessOptionRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().UpdateContactlessOptionAsync(
                        new UpdateContactlessOptionRequest()
                        {
                            Guid = link.Guid,
                            Href = link.Href,
                            Value = status
                        });

                    // The response is processed before the success check, so the status update and
                    // the tracking below run only after it returns.
                    await ResponseHelper.ProcessResponseAsync(updateContactlessOptionRes, Navigation);

                    if (updateContactlessOptionRes.Header.IsSuccess)
                    {
                        // On failure StatusCode keeps its old value. Toggling back to that value
                        // then sends no request.
                        card.ContactlessOption.StatusCode = status;
                    }

                    // Tracking runs whether or not the update succeeded. The card type is the
                    // label lowercased with spaces turned into hyphens, so a label "Main Card" is
                    // sent as "main-card".
                    var cardType = CardsHelper.GetLabel(card.CategoryCode).ToLower().Replace(' ', '-');

                    Analytics.TrackEvent(ATInternetTags.PAIEMENT_SANS_CONTACT_MULTI, new Dictionary<string, string>
                    {
                        { "ACTION", "Navigate" },
                        { "0", cardType },
                    });
                    // Tracking
                    var atTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                    atTracker.SendEventTag(
                        ATInternetTags.PAIEMENT_SANS_CONTACT_MULTI,
                        GestureAction.Navigate,
                        cardType
                    );
                    // Tracking

                    await HideLoaderAsync();
                }
            }
        }

        #endregion

        #region Public Properties

        public VMTabbedMenu VMTabbedMenu { get; set; }

        /// <summary>
        /// Bound by the view to choose the warning layout. It is set from the registry on each
        /// appearance.
        /// </summary>
        public bool IsWarningScreen
        {
            get => mIsWarningScreen;
            set => SetProperty(ref mIsWarningScreen, value);
        }

        public ObservableCollection<VMContactless> Contactless
        {
            get => mContactless;
            set => SetPropertyValue(ref mContactless, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Dictionary<string, string> GlobalTranslations
        {
            get => mGlobalTranslations;
            set => SetProperty(ref mGlobalTranslations, value);
        }

        /// <summary>
        /// Assigned once in SetCommands and takes the url as its parameter.
        /// </summary>
        public ICommand OpenLinkCommand { get; set; }
        #endregion
    }
}
