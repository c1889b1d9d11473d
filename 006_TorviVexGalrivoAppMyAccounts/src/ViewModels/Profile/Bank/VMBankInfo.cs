/*
 * Backs the bank information page and reloads everything each time the page appears. The load runs
 * in order: show loader, fetch page translations, build the tabbed main menu, fetch banking info,
 * hide loader. Translations must come before the banking info step because that step reads its
 * label texts. The banking info response drives two separate things. Its status code sets the
 * visibility, text and colours of the cards section, and a successful header rebuilds the card and
 * RIB item lists. In each list, the last item is flagged with IsLastItem.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation;
using TorviVex.Galrivo.App.MyAccounts.Model.Profile;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.Blocks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank.BankDetail;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.BankingInfo;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank
{
    public class VMBankInfo : PageViewModel
    {
        #region - Private Fields -

        private readonly ITranslationService _translationService;
        private Dictionary<string, string> _translations;
        private ObservableCollection<VMRegisteredRIB> _registeredRIB;
        private ObservableCollection<VMRegisteredCard> _registeredCards;
        private Dictionary<string, string> _tabbedMainMenuTranslations;
        private VMTabbedMainMenu _vmTabbedMainMenu;
        private string _bankCardsDescription;
        private bool _isBankCardsSectionVisible = true;
        /// <summary>
        /// These defaults are read from application resources when the object is built, so these
        /// keys must exist by then. Only a status of 500 or above changes them.
        /// </summary>
        private Color _bankCardsBackgroundColour = (Color)Application.Current.Resources["white"];
        private Color _bankCardsTitleColour = (Color)Application.Current.Resources["slateGrey"];
        private Color _bankCardsDescriptionColour = (Color)Application.Current.Resources["warmGrey"];

        #endregion

        #region - Constructors -

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigation">The Navigation. This valiable holds a reference
        /// to the navigation object.</param>
        public VMBankInfo(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Resolved from the MAUI service container; the null-forgiving operator only
            // suppresses the compiler warning.
            _translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!;

            SetEventHandlers(page);
            SetCommands();
        }

        #endregion

        #region - Event Handlers -

        private void SetEventHandlers(Page page)
        {
            // The lambda is attached once in the constructor, so every later Appearing runs the
            // full reload again.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion

        #region - Commands -

        private void SetCommands()
        {

        }

        #endregion

        #region - Methods -

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();

            // The menu is rebuilt on each appearance with its own translation set and the Home
            // menu type.
            await LoadTabbedMainMenu();
            await GetBankingInfoPreferences();

            await HideLoaderAsync();
        }

        private async Task LoadTabbedMainMenu()
        {
            TabbedMainMenuTranslations = await _translationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Home);
        }

        private async Task GetBankingInfoPreferences()
        {
            // Starts as an empty instance and is replaced only when the header reports success.
            GetBankingInfoResponse getBankingInfoResponse = new GetBankingInfoResponse();
            GetBankingInfoResponse bankingInfoResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IBankingInfoService>().GetBankingInfoAsync(new GetBankingInfoRequest());
            // The response goes to ResponseHelper before any status checks here, with two empty
            // strings as its last arguments.
            await ResponseHelper.ProcessResponseAsync(bankingInfoResponse, Navigation, "", "");
            // Each load starts from the "no cards registered" text and a visible section, before
            // the status code can change them.
            BankCardsDescription = Translations["BankInfo_Label_NoBankCardsRegistered"];
            IsBankCardsSectionVisible = true;
            if (bankingInfoResponse != null)
            {
                if (bankingInfoResponse.StatusCode != null)
                {
                    // Example: 404 hides the section, 503 shows the error text with grey colours,
                    // and 200 keeps the defaults set just above.
                    int statusCode = (int)bankingInfoResponse.StatusCode;
                    // Statuses from 400 to 499 hide the cards section entirely. It is made visible
                    // again at the start of each load, so a later appearance can show it.
                    if (statusCode >= 400 && statusCode < 500)
                    {
                        IsBankCardsSectionVisible = false;
                    }
                    else
                    {
                        if (statusCode >= 500)
                        {
                            BankCardsDescription = Translations["BankInfo_Label_Error500"];
                            BankCardsBackgroundColour = (Color)Application.Current.Resources["athensGray"];
                            BankCardsTitleColour = BankCardsDescriptionColour = (Color)Application.Current.Resources["grey70"];
                        }
                    }
                }

                // When the header is missing or not successful, neither list is replaced, so the
                // lists from an earlier load (or null on the first) stay bound.
                if (bankingInfoResponse.Header != null && bankingInfoResponse.Header.IsSuccess)
                {
                    getBankingInfoResponse = bankingInfoResponse;

                    // A new collection replaces the old one rather than clearing it, so the bound
                    // view receives a fresh instance through the setter.
                    RegisteredCards = new();

                    if (getBankingInfoResponse.UserWallet != null)
                    {
                        foreach (var item in getBankingInfoResponse.UserWallet.PaymentMeans)
                        {
                            VMRegisteredCard registeredCard = new(Navigation, Page, item.Card, Translations);
                            // Set after construction, which is why VMRegisteredCard reads it only
                            // when its command runs.
                            registeredCard.PaymentMeanID = item.PaymentMeansId;
                            RegisteredCards.Add(registeredCard);
                        }
                    }

                    if (RegisteredCards.Count > 0)
                    {
                        // Only the final card gets the flag; every item starts with it false.
                        RegisteredCards[RegisteredCards.Count - 1].IsLastItem = true;
                    }

                    RegisteredRIB = new();

                    if (getBankingInfoResponse.BankingIdentifications != null)
                    {

                        foreach (BankIdentification item in getBankingInfoResponse.BankingIdentifications)
                        {
                            VMRegisteredRIB registeredRIB = new(Navigation, Page, item);
                            RegisteredRIB.Add(registeredRIB);

                        }
                    }

                    if (RegisteredRIB.Count > 0)
                    {
                        RegisteredRIB[RegisteredRIB.Count - 1].IsLastItem = true;
                    }
                }

            }
        }

        /// <summary>
        /// Loads the "BankInfo" key set that GetBankingInfoPreferences and VMRegisteredCard index
        /// directly.
        /// </summary>
        private async Task LoadTranslationsAsync() =>
            Translations = await _translationService.GetPageTranslationsDictionaryAsync("BankInfo");

        #endregion

        #region - Properties -

        public Dictionary<string, string> Translations
        {
            get => _translations;
            set => SetProperty(ref _translations, value);
        }

        public ObservableCollection<VMRegisteredCard> RegisteredCards
        {
            get => _registeredCards;
            set => SetPropertyValue(ref _registeredCards, value);
        }

        public ObservableCollection<VMRegisteredRIB> RegisteredRIB
        {
            get => _registeredRIB;
            set => SetPropertyValue(ref _registeredRIB, value);
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => _tabbedMainMenuTranslations;
            set => SetProperty(ref _tabbedMainMenuTranslations, value);
        }

        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => _vmTabbedMainMenu;
            set => SetProperty(ref _vmTabbedMainMenu, value);
        }

        public bool IsBankCardsSectionVisible
        {
            get => _isBankCardsSectionVisible;
            set => SetPropertyValue(ref _isBankCardsSectionVisible, value);
        }

        public string BankCardsDescription
        {
            get => _bankCardsDescription;
            set => SetPropertyValue(ref _bankCardsDescription, value);
        }

        public Color BankCardsBackgroundColour
        {
            get => _bankCardsBackgroundColour;
            set => SetPropertyValue(ref _bankCardsBackgroundColour, value);
        }

        public Color BankCardsTitleColour
        {
            get => _bankCardsTitleColour;
            set => SetPropertyValue(ref _bankCardsTitleColour, value);
        }

        public Color BankCardsDescriptionColour
        {
            get => _bankCardsDescriptionColour;
            set => SetPropertyValue(ref _bankCardsDescriptionColour, value);
        }

        public ICommand AddNewCardCommand { get; set; }

        public ICommand AddNewRIBCommand { get; set; }

        #endregion
    }
}
