/*
 * Backs the first of four 3-D Secure enrolment steps when the customer has one card. The
 * constructor stores the card with its display name and image, records page tags, hooks the page's
 * Appearing event and builds the continue command. Each time the page appears, a loader covers the
 * fetch of this page's translations. Continuing sends analytics events and pushes Step2 for this
 * card, flagged as the single-card path.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Card = TorviVex.Galrivo.App.MyAccounts.Model.Cards.Card;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    public class VMStep1SingleCard : PageViewModel
    {
        public VMStep1SingleCard(INavigation navigation, Page page, Card card, string cardImage, string cardName, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Same 1-of-4 progress as the multi-card variant, since both lead into the same Step2.
            VMStepsContainer = new VMStepsContainer(1, 4);
            Card = card;
            CardName = cardName;
            CardImage = cardImage;
            // Tags are recorded at construction, so they fire once per instance, not on each
            // appearance.
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        public Card Card { get; set; }

        public string CardName { get; set; }

        public string CardImage { get; set; }

        private VMStepsContainer _VMStepsContainer;
        public VMStepsContainer VMStepsContainer
        {
            get
            {
                return _VMStepsContainer;
            }
            set
            {
                SetProperty(ref _VMStepsContainer, value);
            }
        }

        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Stays null until the first Appearing completes, so bindings see no text before then.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand ContinueCommand { get; set; }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_PAGE_1);
        }

        private void SetCommands()
        {
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });
        }

        private async Task ExecuteContinueAsync()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
            var attracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            // The tracker is fetched from the service container on each tap.
            attracker.SendEventTag(ATInternetTags._3DS_PAGE_1_EVENT, GestureAction.Navigate, "continuer");
            // true marks the single-card path; Step2 stores it and passes it on to Step3.
            await Navigation.PushAsync(new Step2(Card, true));
        }

        private void SetEventHandlers(Page page)
        {
            // Runs on every appearance, so translations are fetched again each time the page
            // returns.
            page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentStep1SingleCard");
        }
    }
}
