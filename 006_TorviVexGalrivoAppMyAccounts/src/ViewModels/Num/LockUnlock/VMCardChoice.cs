/*
 * Drives the screen where the user chooses which card to lock or unlock. The constructor merges
 * the active and locked card guids from the CardOption and hooks the page's Appearing event. On
 * appearance, the cards are fetched through ICardLockService while a loader is shown, then the
 * translations and the tabbed main menu are loaded. SetCards splits the fetched cards into a
 * selectable list and a locked list. Picking a card enables Continue, which pushes Step1 with that
 * card's guid, the card operations and the lock flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Card;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Color = Microsoft.Maui.Graphics.Color;
using Application = Microsoft.Maui.Controls.Application;
using APP_SERVICES = TorviVex.Galrivo.App.MyAccounts.Services;
using APP_HELPERS = TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock;

public class VMCardChoice : PageViewModel
{
    #region Fields

    /// <summary>
    /// Kept in a field so the same delegate can be detached from Page.Appearing when the page
    /// disappears.
    /// </summary>
    EventHandler mAppearing;
    List<string> mCardGuids;
    CardOption mCardOption;
    /// <summary>
    /// The full fetched Card models, used to map a selected VMCard back to its Card by PanId.
    /// </summary>
    List<Card> mCards;
    private bool mLocked;
    /// <summary>
    /// Not used on this screen; it is handed on unchanged to Step1.
    /// </summary>
    private Dictionary<string, List<Link>> mCardOperations;
    private readonly APP_SERVICES.Translations.ITranslationService mTranslationsService;
    Dictionary<string, string> mTranslations;
    private Color mContinueButtonBackground;
    ObservableRangeCollection<VMCard> mBankCards;
    ObservableRangeCollection<VMCard> mLockBankCards;
    Card mSelectedCard;
    bool mContinueEnabled;
    private bool mHasLockedCards;
    private Dictionary<string, string> mTabbedMainMenuTranslations;
    private VMTabbedMainMenu mVMTabbedMainMenu;

    #endregion

    #region Constructor

    public VMCardChoice(INavigation navigation, Page page, CardOption cardOption, bool isLocked,
        TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        // This is the same list object as cardOption.Guids, so adding the locked guids also
        // changes the caller's list. The fetch request then covers both active and locked cards.
        mCardGuids = cardOption.Guids;
        if (cardOption.LockedGuids != null)
        {
            foreach (var guid in cardOption.LockedGuids)
            {
                mCardGuids.Add(guid);
            }
        }

        mCardOperations = cardOption.CardOperations;

        // Decides whether locked guids are split into LockBankCards, and is passed on to Step1.
        mLocked = isLocked;

        mCardOption = cardOption;

        mTranslationsService = App.CurrentApp.Handler.MauiContext.Services.GetService<APP_SERVICES.Translations.ITranslationService>();

        SetCommands();

        SetTags();

        SetEventHandlers(page);

        // Continue starts grey and only turns olive once a card in BankCards is selected.
        ContinueButtonBackground = (Color)Application.Current.Resources["pinkishGrey"];
    }

    #endregion

    #region Methods

    private void SetTags()
    {
        Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(APP_SERVICES.Tracking.ATInternetTags.NUM_LOCK_UNLOCK_CARD_CHOICE_TAG);
    }

    /// <summary>
    /// Builds new collections and assigns both properties at the end. For example, when locking
    /// cards A, B and C with LockedGuids [B], BankCards gets A and C (C marked last), LockBankCards
    /// gets B (marked last), and HasLockedCards becomes true.
    /// </summary>
    private void SetCards(List<Card> cards)
    {
        var bankCards = new ObservableRangeCollection<VMCard>();
        var lockBankCards = new ObservableRangeCollection<VMCard>();
        mCards = cards;
        foreach (var card in cards)
        {
            var label = APP_HELPERS.CardsHelper.GetLabel(card.CategoryCode);
            var imagePath = APP_HELPERS.CardsHelper.GetImage(card.CategoryCode);
            // To unlock, every card offered can be selected. To lock, a card counts as active when
            // there is no locked list or its guid is not in it: only active cards go to BankCards
            // and can be selected; locked ones are shown in LockBankCards.
            if (!mLocked || mCardOption.LockedGuids == null || !mCardOption.LockedGuids.Contains(card.Guid))
            {
                bankCards.Add(new VMCard
                {
                    CardName = label, Guid = card.Guid, PanId = card.PanId, CardImage = imagePath,
                    HolderLabel = card.HolderLabel, PublicRepresentation = card.PublicRepresentation,
                    IsLastItem = false
                });
            }
            else
            {
                lockBankCards.Add(new VMCard
                {
                    CardName = label, Guid = card.Guid, PanId = card.PanId, CardImage = imagePath,
                    HolderLabel = card.HolderLabel, PublicRepresentation = card.PublicRepresentation,
                    IsLastItem = false
                });
            }
        }

        // Only the final entry of each list gets IsLastItem set to true. An empty list is left as
        // it is.
        if (bankCards.LastOrDefault() != null)
        {
            bankCards.LastOrDefault().IsLastItem = true;
        }

        if (lockBankCards.LastOrDefault() != null)
        {
            lockBankCards.LastOrDefault().IsLastItem = true;
            // This code only ever sets the flag to true and never resets it.
            HasLockedCards = true;
        }

        BankCards = bankCards;
        LockBankCards = lockBankCards;
    }

    void SetCommands()
    {
        ContinueCommand = new Command(async () => await ExecuteContinueAsync());
        CardSelectedCommand = new Command((card) => ExecuteCardSelected((VMCard)card));
    }

    /// <summary>
    /// Matches by reference against BankCards. The chosen card becomes active and every other card
    /// is deactivated. If the argument is not in BankCards, SelectedCard stays null and no card is
    /// active, but ContinueEnabled keeps its earlier value.
    /// </summary>
    private void ExecuteCardSelected(VMCard card)
    {
        SelectedCard = null;
        foreach (var bankCard in BankCards)
        {
            if (bankCard == card)
            {
                // Maps back to the Card model by PanId. The result is null if no card matches, and
                // the first match wins if two cards share a PanId.
                SelectedCard = mCards.Where(crd => crd.PanId == bankCard.PanId).FirstOrDefault();
                bankCard.IsActive = true;
                ContinueEnabled = true;
                ContinueButtonBackground = (Color)Application.Current.Resources["brightOlive"];
            }
            else
            {
                bankCard.IsActive = false;
            }
        }
    }

    private async Task ExecuteContinueAsync()
    {
        // Taps are ignored until a card has been selected.
        if (ContinueEnabled)
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "continuer" }
            });
            App.CurrentApp.Handler.MauiContext.Services.GetService<APP_SERVICES.Tracking.IATInternetTracker>()
                .SendEventTag(
                    APP_SERVICES.Tracking.ATInternetTags.NUM_LOCK_UNLOCK_CARD_CHOICE_CONTINUE_CLICK,
                    APP_SERVICES.Tracking.GestureAction
                        .Navigate,
                    "continuer");
            // Step1 receives only the guid of the chosen card, together with the operations and
            // the lock flag taken from the constructor.
            await Navigation.PushAsync(new Step1(SelectedCard.Guid, mCardOperations, mLocked));
        }
    }

    void SetEventHandlers(Page page)
    {
        // The Appearing handler is removed on Disappearing. After the page has disappeared once,
        // appearing again does not reload the cards.
        mAppearing = async (s, e) => await OnAppearingAsync();
        page.Appearing += mAppearing;
        // This handler is not stored, so it is never detached.
        page.Disappearing += (s, e) => OnDisappearingAsync();
    }

    /// <summary>
    /// The steps run one after another, so the loader stays visible until the cards, translations
    /// and menu have all loaded.
    /// </summary>
    async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadCardsAsync();
        await LoadTranslationsAsync();
        await LoadTabbedMainMenu();
        await HideLoaderAsync();
    }

    private async Task LoadTabbedMainMenu()
    {
        // Menu labels come from the "TabbedMainMenu" translation page, and the menu is built with
        // type Other.
        TabbedMainMenuTranslations = await mTranslationsService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
        VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations,
            ViewModels.Shared.TabbedMenus.TabbedMainMenuType.Other);
    }

    private async Task LoadCardsAsync()
    {
        var request = new GetStep0Request
        {
            Guids = mCardGuids,
        };
        var cardResponses = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardLockService>()
            .GetStep0Async(request);
        // The shared helper processes the response first. Cards are then set only when a header is
        // present and reports success. A null or failed response leaves the current lists
        // unchanged.
        await APP_HELPERS.ResponseHelper.ProcessResponseAsync(cardResponses, Navigation, "", "");
        var header = cardResponses?.Header;
        if (header != null && header.IsSuccess)
        {
            SetCards(cardResponses.Cards);
        }
    }

    async Task LoadTranslationsAsync()
    {
        // Labels for this screen come from the "LockUnlock_CardChoice" translation page.
        Translations = await App.CurrentApp.Handler.MauiContext.Services
            .GetService<APP_SERVICES.Translations.ITranslationService>()
            .GetPageTranslationsDictionaryAsync("LockUnlock_CardChoice");
    }

    void OnDisappearingAsync()
        => Page.Appearing -= mAppearing;

    #endregion

    #region Properties

    /// <summary>
    /// Replaced as a whole by SetCards rather than filled item by item.
    /// </summary>
    public ObservableRangeCollection<VMCard> BankCards
    {
        get => mBankCards;
        set => SetPropertyValue(ref mBankCards, value);
    }

    public ObservableRangeCollection<VMCard> LockBankCards
    {
        get => mLockBankCards;
        set => SetPropertyValue(ref mLockBankCards, value);
    }

    /// <summary>
    /// Holds the Card model, not the VMCard shown in the list.
    /// </summary>
    public Card SelectedCard
    {
        get => mSelectedCard;
        set => SetProperty(ref mSelectedCard, value);
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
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

    public bool HasLockedCards
    {
        get => mHasLockedCards;
        set => SetProperty(ref mHasLockedCards, value);
    }

    public Dictionary<string, string> TabbedMainMenuTranslations
    {
        get => mTabbedMainMenuTranslations;
        set => SetProperty(ref mTabbedMainMenuTranslations, value);
    }

    public VMTabbedMainMenu VMTabbedMainMenu
    {
        get => mVMTabbedMainMenu;
        set => SetProperty(ref mVMTabbedMainMenu, value);
    }

    /// <summary>
    /// Both commands are assigned once, in SetCommands, during construction.
    /// </summary>
    public ICommand ContinueCommand { get; set; }
    public ICommand CardSelectedCommand { get; set; }

    #endregion
}
