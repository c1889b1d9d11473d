/*
 * Backs the first of four 3-D Secure enrolment steps when the customer has several cards: it keeps
 * the chosen card and lists the customer's other cards for display. The constructor records page
 * tags, hooks the page's Appearing event and builds the continue command. Each time the page
 * appears, a loader is shown while page translations are fetched and the card list is rebuilt from
 * the cards passed in. Continuing sends analytics events and pushes Step2 with the chosen card,
 * marked as not the single-card path.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    public class VMStep1MultiCard : PageViewModel
    {
        public VMStep1MultiCard(INavigation navigation, Page page, Card selectedCard, string selectedCardImage, string selectedCardName, List<Card> cards, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCards = cards;
            SelectedCard = selectedCard;
            SelectedCardImage = selectedCardImage;
            SelectedCardName = selectedCardName;
            // Step 1 out of 4 in the enrolment progress indicator.
            VMStepsContainer = new VMStepsContainer(1, 4);
            SetTags();
            // Translations and the card list are loaded only from the Appearing handler, so they
            // stay null until the page first appears.
            SetEventHandlers(page);
            SetCommands();
        }

        public Card SelectedCard { get; set; }

        public string SelectedCardName { get; set; }

        public string SelectedCardImage { get; set; }

        /// <summary>
        /// Raw cards from the constructor; SetCards turns them into VMCard items on each
        /// appearance.
        /// </summary>
        private List<Card> mCards;

        private ObservableRangeCollection<VMCard> mBankCards;
        public ObservableRangeCollection<VMCard> BankCards
        {
            get
            {
                return mBankCards;
            }
            set
            {
                SetPropertyValue(ref mBankCards, value);
            }
        }

        private VMStepsContainer mVMStepsContainer;
        public VMStepsContainer VMStepsContainer
        {
            get
            {
                return mVMStepsContainer;
            }
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }

        private Dictionary<string, string> mTranslations;

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand ContinueCommand { get; set; }

        private void SetTags()
        {
            // Each page view is reported twice: once to App Center under the class's full type
            // name, and once through the page tag.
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
            // The tracker is resolved from the MAUI service container at the moment of the tap
            // rather than held in a field.
            var attracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            attracker.SendEventTag(ATInternetTags._3DS_PAGE_1_EVENT, GestureAction.Navigate, "continuer");
            // false tells Step2, and through it Step3, that this is the multi-card path.
            await Navigation.PushAsync(new Step2(SelectedCard, false));
        }

        private void SetEventHandlers(Page page)
        {
            // Appearing fires each time the page comes back to the front, so translations and
            // BankCards are reloaded every time, not just once.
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
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentStep1MultiCard");
            // Cards are built here, after translations arrive, so both land while the loader from
            // OnAppearingAsync is still shown.
            SetCards();
        }

        private void SetCards()
        {
            // With null or empty mCards, BankCards is left as it was.
            if (mCards != null && mCards.Any())
            {
                // A fresh collection replaces the old one on each call, so items never pile up
                // across appearances.
                BankCards = new ObservableRangeCollection<VMCard>();
                foreach (Card card in mCards)
                {
                    // The chosen card is left out of the list and any card that compares unequal
                    // with != is shown; with three cards and the second one selected, the list
                    // holds the first and the third.
                    if (card != SelectedCard)
                    {
                        // Label and image are derived from the category code, not taken from the
                        // card itself.
                        string CardName = CardsHelper.GetLabel(card.CategoryCode);
                        string cardImage = CardsHelper.GetImage(card.CategoryCode);
                        BankCards.Add(new VMCard
                        {
                            CardName = CardName,
                            PanId = card.PanId,
                            CardImage = cardImage,
                            HolderLabel = card.HolderLabel,
                            PublicRepresentation = card.PublicRepresentation
                        });
                    }
                }
                // Only the final VMCard gets IsLastItem set; the others keep VMCard's default.
                BankCards.LastOrDefault().IsLastItem = true;
            }
        }
    }
}
