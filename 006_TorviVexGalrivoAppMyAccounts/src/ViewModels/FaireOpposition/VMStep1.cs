using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    /// <summary>
    /// First step of blocking a card: the customer picks the card among the ones given (a single
    /// card is picked at once), then Continue pushes Step2 for it.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private readonly List<Card> mCards;
        private Card mSelectedCard;
        private Dictionary<string, string> mTranslations;
        private ObservableRangeCollection<VMCard> mBankCards;
        private Color mContinueButtonBackground;
        private bool mContinueEnabled;
        private bool mIsMultiCard;
        private VMStepsContainer mVMStepsContainer;

        public VMStep1(INavigation navigation, Page page, List<Card> cards, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mCards = cards;
            ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            CardSelectedCommand = new Command((card) => ExecuteCardSelected((VMCard)card));
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.FAIRE_OPPOSITION_PAGE_1);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
            // This screen is step 1 out of 4 in the flow.
            VMStepsContainer = new VMStepsContainer(1, 4);
        }

        private async Task OnAppearingAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaireOppositionStep1");
            SetCards();
        }

        /// <summary>
        /// One row per card, the last without a separator; with a single card it is the selection
        /// and Continue is enabled at once.
        /// </summary>
        private void SetCards()
        {
            var latestCard = mCards.LastOrDefault();
            BankCards = new ObservableRangeCollection<VMCard>(mCards.Select(card => new VMCard
            {
                CardName = CardsHelper.GetLabel(card.CategoryCode),
                CardImage = CardsHelper.GetImage(card.CategoryCode),
                Guid = card.Guid,
                PanId = card.PanId,
                HolderLabel = card.HolderLabel,
                PublicRepresentation = card.PublicRepresentation,
                IsLastItem = card == latestCard
            }));
            IsMultiCard = mCards.Count > 1;
            if (!IsMultiCard && mCards.Count == 1)
            {
                mSelectedCard = mCards[0];
                ContinueEnabled = true;
                ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            }
        }

        private void ExecuteCardSelected(VMCard card)
        {
            foreach (VMCard crd in BankCards)
            {
                crd.IsActive = crd == card;
            }
            mSelectedCard = mCards.FirstOrDefault(c => c.Guid == card.Guid);
            ContinueEnabled = mSelectedCard != null;
            ContinueButtonBackground = (Color)Microsoft.Maui.Controls.Application.Current.Resources[ContinueEnabled ? "brightOlive" : "pinkishGrey"];
        }

        private async Task ExecuteContinueAsync()
        {
            if (!ContinueEnabled) return;
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_PAGE_1_EVENT, GestureAction.Navigate, "continuer");
            await Navigation.PushAsync(new Step2(mSelectedCard));
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ObservableRangeCollection<VMCard> BankCards
        {
            get => mBankCards;
            set => SetProperty(ref mBankCards, value);
        }

        public bool IsMultiCard
        {
            get => mIsMultiCard;
            set => SetProperty(ref mIsMultiCard, value);
        }

        public Color ContinueButtonBackground
        {
            get => mContinueButtonBackground;
            set => SetProperty(ref mContinueButtonBackground, value);
        }

        public bool ContinueEnabled
        {
            get => mContinueEnabled;
            set => SetProperty(ref mContinueEnabled, value);
        }

        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand CardSelectedCommand { get; set; }
    }
}
