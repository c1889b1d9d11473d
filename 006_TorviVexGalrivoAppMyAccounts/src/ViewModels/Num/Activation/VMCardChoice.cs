/*
 * Drives the card-choice step of card activation. When the page first appears, it loads the page
 * translations, then requests step-0 card data for the GUIDs it was given and, on a successful
 * response, turns each card into a VMCard for display. Tapping a card marks it active, records the
 * matching model card and enables Continue. Continue then pushes Step1 with that card's GUID and
 * the card operations passed in. Translations must load before the cards, because each card's
 * issue-date label is formatted from a translation.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.AppCenter.Analytics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;

public class VMCardChoice : PageViewModel
{
    /// <summary>
    /// Kept in a field so OnDisappearingAsync can unsubscribe the same delegate that
    /// SetEventHandlers attached.
    /// </summary>
    EventHandler mAppearing;
    List<string> mCardGuids;
    /// <summary>
    /// Model cards from the step-0 response; ExecuteCardSelected looks up the chosen card here by
    /// PanId.
    /// </summary>
    List<TorviVex.Galrivo.App.MyAccounts.Model.Cards.Card> mCards;
    Dictionary<string, List<Link>> mCardOperations;

    Dictionary<string, string> mTranslations;
    Color mContinueButtonBackground;
    ObservableRangeCollection<VMCard> mBankCards;

    TorviVex.Galrivo.App.MyAccounts.Model.Cards.Card mSelectedCard;
    bool mContinueEnabled;
    string mPageTitle;
    bool mIsMultiCards;

    public VMCardChoice(INavigation navigation, Page page, List<string> cardGuids, Dictionary<string, List<Link>> cardOperations, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mCardGuids = cardGuids;
        mCardOperations = cardOperations;
        SetCommands();
        SetTags();
        SetEventHandlers(page);

        // Continue starts grey and disabled; SetCards, for a single card, or a card tap switches
        // it to the enabled colour.
        ContinueButtonBackground = (Color)App.Current.Resources["pinkishGrey"];

    }

    void SetTags()
    {
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.NUM_CARD_ACTIVATION_CARD_CHOICE_TAG);
    }
    /// <summary>
    /// Rebuilds the card list from the step-0 response. An empty list leaves no card selected and
    /// Continue disabled, and a null list fails at the loop.
    /// </summary>
    void SetCards(List<Model.Cards.Card> cards)
    {
        BankCards = new ObservableRangeCollection<VMCard>();
        mCards = cards;

        // Used to flag the last item. With cards [A, B, C], A gets both IsFirstItem and
        // IsLastItem, B gets neither and C gets only IsLastItem.
        var latestCard = cards?.LastOrDefault();
        bool isFirstCard = true;

        ObservableRangeCollection<VMCard> cardsList = new ObservableRangeCollection<VMCard>();

        foreach (Model.Cards.Card card in cards)
        {
            string cardName = CardsHelper.GetLabel(card.CategoryCode);
            string cardImage = CardsHelper.GetImage(card.CategoryCode);

            cardsList.Add(new VMCard
            {
                CardName = cardName, 
                Guid = card.Guid, 
                PanId = card.PanId,
                CardImage = cardImage,
                HolderLabel = card.HolderLabel,
                PublicRepresentation = card.PublicRepresentation,
                CardIssueDate = string.Format(Translations["Activation_CardChoice_Label_CardEmissionDate"],card.ChangeSupportDate),
                IsLastItem = isFirstCard || card==latestCard,
                IsFirstItem = isFirstCard
            });

            isFirstCard = false;
        }

        IsMultiCard = cardsList.Count > 1;

        // With exactly one card no tap is needed: it is shown without the first-item flag and
        // Continue is enabled at once.
        if(!IsMultiCard && cardsList.Count > 0)
        {
            cardsList[0].IsFirstItem = false;
            ContinueEnabled = true;
            ContinueButtonBackground = (Color)App.Current.Resources["brightOlive"];
        }

        BankCards = cardsList;
        // With several cards this preselects the first model card, but Continue stays disabled
        // until a card is tapped.
        SelectedCard = cards.FirstOrDefault();
    }



    void SetCommands()
    {
        ContinueCommand = new Command(async () => await ExecuteContinueAsync());
        CardSelectedCommand = new Command((card) => ExecuteCardSelected((VMCard)card));
    }

    void ExecuteCardSelected(VMCard card)
    {
        // The tapped VMCard is matched by reference, so if it is not in BankCards, SelectedCard
        // stays null. Every other card is set inactive, so only one card is highlighted at a time.
        SelectedCard = null;
        foreach (VMCard crd in BankCards)
        {
            if(crd == card)
            {
                // Maps the view card back to its model card by PanId, taking the first match in
                // mCards.
                SelectedCard = mCards.Where(crd => crd.PanId == card.PanId)
                    .FirstOrDefault();

                crd.IsActive = true;
                ContinueEnabled = true;
                ContinueButtonBackground = (Color)App.Current.Resources["brightOlive"];
            }
            else
            {
                crd.IsActive = false;
            }
        }
    }

    async Task ExecuteContinueAsync()
    {
        // Nothing happens until a card is chosen or the single card has enabled Continue. The tap
        // is then logged to both App Center and AT Internet before navigating.
        if (ContinueEnabled)
        {
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION"  , "Navigate" },
                { "BUTTON"  , "continuer" }
            });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_CARD_CHOICE_ACTIVATE_CLICK, GestureAction.Navigate, "continuer");
            // Step1 receives only the chosen card's GUID plus the operations map handed to this
            // page.
            await Navigation.PushAsync(new Step1(SelectedCard.Guid, mCardOperations));
        }
    }

    void SetEventHandlers(Page page)
    {
        mAppearing = async (s, e) => await OnAppearingAsync();
        page.Appearing += mAppearing;
        page.Disappearing += (s, e) => OnDisappearingAsync();
    }

    async Task OnAppearingAsync()
    {
        // The loader covers both fetches, because LoadTranslationsAsync awaits LoadCardsAsync
        // before returning.
        await ShowLoaderAsync();
        await LoadTranslationsAsync();

        await HideLoaderAsync();
    }

    async Task LoadCardsAsync()
    {

        GetCardActivationStep0Response cardResponses = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardActivationService>().GetCardActivationStep0(new GetCardActivationStep0Request() { Guids = mCardGuids });
        // The response goes through ProcessResponseAsync first. Cards are rebuilt only when the
        // header reports success; otherwise BankCards keeps its previous value.
        await ResponseHelper.ProcessResponseAsync(cardResponses, Navigation, "", "");

        if (cardResponses?.Header != null && cardResponses.Header.IsSuccess) { SetCards(cardResponses.Cards); }
    }
    async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Activation_CardChoice");
        PageTitle = Translations["Activation_CardChoice_Label_Title"];
        await LoadCardsAsync();
    }
    void OnDisappearingAsync()
    {
        // Only the Appearing subscription is removed, so coming back from Step1 does not reload
        // the cards; the Disappearing handler stays attached.
        Page.Appearing -= mAppearing;
    }
    #region Properties
    public ObservableRangeCollection<VMCard> BankCards
    {
        get => mBankCards;
        set => SetPropertyValue(ref mBankCards, value);
    }
    public Model.Cards.Card SelectedCard
    {
        get => mSelectedCard;
        set => SetProperty(ref mSelectedCard, value);
    }

    public bool IsMultiCard
    {
        get => mIsMultiCards;
        set => SetProperty(ref mIsMultiCards, value);
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    public string PageTitle
    {
        get => mPageTitle;
        set => SetProperty(ref mPageTitle, value);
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
    #endregion

    #region Commands
    public ICommand ContinueCommand { get; set; }
    public ICommand CardSelectedCommand { get; set; }
    #endregion
}
