/*
 * Runs the card choice page of the card stop order, step 1 of 4. The constructor turns each Card
 * into a VMCard in the same order, so a VMCard's index in BankCards is also its Card's index in
 * mCards, which ExecuteContinueAsync relies on to hand Step2 the real Card. Select marks one card
 * active and switches the Continue button's colour; it is reached from the list through
 * CardSelectedCommand, or at start for a lone card. Continue does nothing until a card is
 * selected.
 */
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
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    /// <summary>
    /// First step of the card stop order: the contract's cards, one to pick (a single card is
    /// picked already); continuing opens Step2 for it.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private List<Card> mCards;
        private Dictionary<string, string> mTranslations;
        private List<VMCard> mBankCards;
        private Color mContinueButtonBackground;
        private VMCard mSelected;

        public VMStep1(INavigation navigation, Page page, List<Card> cards, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCards = cards;
            // With zero cards IsMultiCard is also false; the Any() checks below keep that case
            // from flagging or selecting anything.
            IsMultiCard = cards.Count > 1;
            VMStepsContainer = new VMStepsContainer(1, 4);
            BankCards = cards.Select(card => new VMCard
            {
                CardName = CardsHelper.GetLabel(card.CategoryCode),
                CardImage = CardsHelper.GetImage(card.CategoryCode),
                PanId = card.PanId,
                HolderLabel = card.HolderLabel,
                PublicRepresentation = card.PublicRepresentation
            }).ToList();
            // Only the last card gets IsLastItem; an empty list flags none.
            if (BankCards.Any())
                BankCards.Last().IsLastItem = true;
            // A lone card is selected straight away, which also turns the button to "brightOlive";
            // otherwise the button starts with "iron" until a pick.
            if (!IsMultiCard && BankCards.Any())
                Select(BankCards[0]);
            else
                ContinueButtonBackground = (Color)Application.Current.Resources["iron"];
            CardSelectedCommand = new Command<VMCard>(Select);
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.FAIRE_OPPOSITION_PAGE_1);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private void Select(VMCard card)
        {
            // Compares references, so only the passed card is active and every other card,
            // including a previous pick, becomes inactive.
            foreach (var c in BankCards)
                c.IsActive = c == card;
            mSelected = card;
            // Any selection sets "brightOlive"; nothing on this page sets it back.
            ContinueButtonBackground = (Color)Application.Current.Resources["brightOlive"];
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaireOppositionStep1");
            await HideLoaderAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            // Ignores Continue until a card is selected, as with several cards and no tap yet, or
            // with no cards at all.
            if (mSelected == null)
                return;
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_PAGE_1_EVENT, GestureAction.Navigate, "continuer");
            // Maps the chosen VMCard back to its Card by position, so the second VMCard gives
            // mCards[1].
            await Navigation.PushAsync(new Step2(mCards[BankCards.IndexOf(mSelected)]));
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public List<VMCard> BankCards
        {
            get => mBankCards;
            set => SetProperty(ref mBankCards, value);
        }

        public Color ContinueButtonBackground
        {
            get => mContinueButtonBackground;
            set => SetProperty(ref mContinueButtonBackground, value);
        }

        public bool IsMultiCard { get; set; }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand CardSelectedCommand { get; set; }
        public ICommand ContinueCommand { get; set; }
    }
}
