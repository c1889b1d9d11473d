/*
 * Drives the internet-payment page, which lists the given cards with an on/off switch per card for
 * web purchases. Each time the page appears, the page translations are fetched again and the card
 * list is rebuilt. Every row is wrapped in a VMInternetPaymentCards that calls back into
 * ToggleContactlessOptionAsync. That callback uses the global AppBusyHelper flag shared with the
 * other option view models, so a toggle is ignored while any other guarded action runs.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using System.Text.RegularExpressions;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter.Analytics;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.InternetPayment
{
    public class VMInternetPayment : PageViewModel, INotifyPropertyChanged
    {
        ITranslationService mTranslationService;
        List<Card> mInternetPaymentCards;
        Dictionary<string, string> mTranslations;
        string mCurrentPaymentOnCard;
        bool mIsInternetPaymentActivated;
        ObservableCollection<string> mPoints;
        ObservableCollection<VMInternetPaymentCards> mCards;

        public VMInternetPayment(INavigation navigation, Page page, VMTabbedMenu tabbedMenu, List<Card> cards, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            VMTabbedMenu = tabbedMenu;

            mInternetPaymentCards = cards;

            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            SetCommands();

            SetTags();

            SetEventHandlers(page);
        }

        void SetTags()
        {
            // Records one analytics event, named after this class's full type name, each time the
            // view model is constructed.
            Analytics.TrackEvent(GetType().FullName, null);
        }

        void SetEventHandlers(Page page)
        {
            // Appearing fires on every display of the page, including returns from pushed pages,
            // so the loading below repeats each time. Nothing here removes this handler.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            await LoadTranslationsAsync();

            // Only the reference equal to the final element is flagged as the last row. For cards
            // A, B, C only C gets IsLastItem, and an empty list gives an empty collection.
            var last = mInternetPaymentCards.LastOrDefault();
            Cards = new ObservableCollection<VMInternetPaymentCards>(mInternetPaymentCards.Select(c => new VMInternetPaymentCards(c, ToggleContactlessOptionAsync, Translations) { IsLastItem = c == last }));

            await HideLoaderAsync();
        }

        /// <summary>
        /// Sends a web-purchases status change for one card and mirrors it locally when the server
        /// reports success.
        /// </summary>
        async Task ToggleContactlessOptionAsync(Card card, bool isEnabled)
        {
            // While another guarded action holds the flag, the call returns at once and the switch
            // change is not sent.
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                if (card != null)
                {
                    Link link = card.WebPurchasesOption.Links.Where(l => l.Rel == "update_web_purchases_option").FirstOrDefault();

                    string status = isEnabled ? "ENABLED" : "DISABLED";

                    // The comparison is exact, so only a real change triggers a request; for
                    // example, "ENABLED" against a stored "ENABLED" skips the call.
                    if (status != card.WebPurchasesOption.StatusCode)
                    {
                        await ShowLoaderAsync();

                        UpdateWebPurchaseOptionResponse updateWebPurchasesOptionRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>()
                            .UpdateWebPurchasesOptionAsync(new UpdateWebPurchaseOptionRequest
                            {
                                Guid = link.Guid,
                                Href = link.Href,
                                Value = status
                            });

                        await ResponseHelper.ProcessResponseAsync(updateWebPurchasesOptionRes, Navigation);

                        if (updateWebPurchasesOptionRes.Header.IsSuccess)
                        {
                            // The stored code is updated only on success, which keeps the
                            // comparison above in line with the server; a failed request leaves
                            // the old value.
                            card.WebPurchasesOption.StatusCode = status;
                        }

                        await HideLoaderAsync();
                    }
                }

                AppBusyHelper.IsActionInProgress = false;
            }
        }

        async Task LoadTranslationsAsync()
        {
            string pageName = "InternetPayment";

            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(pageName);

            // If the key is absent, FirstOrDefault yields a default pair whose Value is null, so
            // the label becomes null instead of throwing.
            CurrentPaymentOnCard = Translations.Where(t => t.Key == "InternetPayment_Label_CurrentPaymentActivated").FirstOrDefault().Value;

            // The deactivation text is split on each "<br>" into separate strings; for example,
            // "A<br>B" gives "A" and "B". Unlike the line above, First throws if the key is
            // missing.
            Points = new ObservableCollection<string>(Regex.Split(Translations.Where(t => t.Key == "InternetPayment_Label_DeactivationEffectInformation").First().Value, "<br>"));
        }

        void SetCommands()
        {

        }

        public VMTabbedMenu VMTabbedMenu { get; set; }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ObservableCollection<VMInternetPaymentCards> Cards
        {
            get { return mCards; }
            set { SetPropertyValue(ref mCards, value); }
        }

        public string CurrentPaymentOnCard
        {
            get { return mCurrentPaymentOnCard; }
            set { SetProperty(ref mCurrentPaymentOnCard, value); }
        }

        public ObservableCollection<string> Points
        {
            get { return mPoints; }
            set { SetPropertyValue(ref mPoints, value); }
        }

        public bool IsInternetPaymentActivated
        {
            get { return mIsInternetPaymentActivated; }
            set { SetProperty(ref mIsInternetPaymentActivated, value); }
        }
    }
}
