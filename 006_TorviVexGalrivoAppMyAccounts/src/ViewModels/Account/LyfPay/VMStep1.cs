/*
 * Runs the card choice of the wallet enrolment: on each appearance it loads the page translations
 * and the enrollable cards for the given guids, builds one VMCard per card and resets the choice.
 * Selection and the authorisation switch both feed CanContinue, and every change to either
 * recomputes the Continue button's colour. Continue fetches the chosen card's step 2 data and
 * pushes Step2 with the returned card and customer, or LyfPayError with the response message on
 * failure. The loaded cards and the current pick live in fields shared by the appearing handler,
 * the selection command and Continue.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay
{
    /// <summary>
    /// First of three wallet enrolment steps: the cards that can be enrolled, one to pick (a single
    /// card is picked already), and the authorisation switch; continuing reads the customer and the
    /// card (step 2 of the service) and opens Step2.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        /// <summary>
        /// Sent unchanged as the Step1 request's Guids.
        /// </summary>
        private List<string> mCardGuids;
        private List<Card> mCards;
        private VMCard mSelected;

        public VMStep1(INavigation navigation, Page page, List<string> cardGuids) : base(navigation, page)
        {
            // Stays busy until the Appearing handler has loaded the cards.
            IsBusy = true;
            mCardGuids = cardGuids;
            VMStepsContainer = new VMStepsContainer(1, 3);
            CardSelectedCommand = new Command<VMCard>(Select);
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.LYF_PAY_ÉTAPE_1);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LyfPayStep1");
            var step1Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ILyfPayService>().GetStep1Async(new GetLyfPayStep1Request { Guids = mCardGuids });
            // A missing response gives an empty list, so the page shows no cards and Continue
            // never enables.
            mCards = step1Res?.Cards ?? new List<Card>();
            IsMultiCard = mCards.Count > 1;
            // The radio column gets 30 star units only when there is a choice to make; with one
            // card or none it collapses to zero width.
            RadioButtonWidth = IsMultiCard ? new GridLength(30, GridUnitType.Star) : new GridLength(0);
            // Null when the translations failed to load, because of the ?. on the dictionary.
            MainText = Translations?.GetValueOrDefault(IsMultiCard ? "LyfPayStep1_Label_MainTextMultiCard" : "LyfPayStep1_Label_MainText");
            BankCards = mCards.Select(card => new VMCard
            {
                CardName = CardsHelper.GetLabel(card.CategoryCode),
                CardImage = CardsHelper.GetImage(card.CategoryCode),
                Guid = card.Guid,
                HolderLabel = card.HolderLabel,
                PublicRepresentation = card.PublicRepresentation
            }).ToList();
            // Flags the last card for the view; skipped on an empty list.
            if (BankCards.Any())
                BankCards.Last().IsLastItem = true;
            // The pick is cleared on every appearance, so coming back from a later page needs a
            // new choice, except with a single card, which is picked again at once.
            mSelected = null;
            if (BankCards.Count == 1)
                Select(BankCards[0]);
            UpdateContinueButton();
            await HideLoaderAsync();
            IsBusy = false;
        }

        private void Select(VMCard card)
        {
            // Reference comparison: only the exact VMCard passed in becomes active and every other
            // card is turned off; a card not in the list turns them all off but is still stored as
            // the pick.
            foreach (var c in BankCards)
                c.IsActive = c == card;
            mSelected = card;
            UpdateContinueButton();
        }

        /// <summary>
        /// Continue is enabled, and shown in the brand colour, once a card is picked and the
        /// authorisation is given.
        /// </summary>
        private void UpdateContinueButton()
        {
            // Reads the colour from the application's resource dictionary by key and casts it to
            // Color, so both keys must exist and hold colours.
            ContinueButtonBackground = (Color)Application.Current.Resources[CanContinue ? "brightOlive" : "iron"];
        }

        /// <summary>
        /// Needs both a picked card and the switch on; IsAuthorised keeps its value across
        /// appearances, while the pick does not.
        /// </summary>
        private bool CanContinue => mSelected != null && IsAuthorised;

        private async Task ExecuteContinueAsync()
        {
            // The command has no CanExecute, so taps on the greyed button reach here and stop.
            if (!CanContinue)
                return;
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.LYF_PAY_ÉTAPE_1_EVENT, GestureAction.Navigate, "continuer");
            await ShowLoaderAsync();
            var step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ILyfPayService>().GetStep2Async(new GetLyfPayStep2Request { Guid = mSelected.Guid });
            await HideLoaderAsync();
            // A null response also leads to LyfPayError, with a null message.
            if (step2Res != null && step2Res.Header.IsSuccess)
                await Navigation.PushAsync(new Step2(step2Res.Card, step2Res.Customer));
            else
                await Navigation.PushAsync(new LyfPayError(step2Res?.Header.ResponseMessage));
        }

        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        private List<VMCard> mBankCards;
        public List<VMCard> BankCards
        {
            get => mBankCards;
            set => SetProperty(ref mBankCards, value);
        }

        private string mMainText;
        public string MainText
        {
            get => mMainText;
            set => SetProperty(ref mMainText, value);
        }

        private bool mIsMultiCard;
        public bool IsMultiCard
        {
            get => mIsMultiCard;
            set => SetProperty(ref mIsMultiCard, value);
        }

        /// <summary>
        /// Zero width until the cards are loaded, so the radio column stays hidden before the first
        /// appearance finishes.
        /// </summary>
        private GridLength mRadioButtonWidth = new GridLength(0);
        public GridLength RadioButtonWidth
        {
            get => mRadioButtonWidth;
            set => SetProperty(ref mRadioButtonWidth, value);
        }

        private bool mIsAuthorised;
        public bool IsAuthorised
        {
            get => mIsAuthorised;
            set
            {
                SetProperty(ref mIsAuthorised, value);
                // Recomputes the colour after storing, so flipping the switch enables or disables
                // Continue at once.
                UpdateContinueButton();
            }
        }

        private Color mContinueButtonBackground;
        public Color ContinueButtonBackground
        {
            get => mContinueButtonBackground;
            set => SetProperty(ref mContinueButtonBackground, value);
        }

        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand CardSelectedCommand { get; set; }
        public ICommand ContinueCommand { get; set; }
    }
}
