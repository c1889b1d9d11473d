/*
 * Runs the introduction page of the I Need Money flow and decides which simulation page comes
 * next. The constructor stores the server response and the TCC flag, sets analytics tags,
 * subscribes to Appearing and creates the continue command. Each time the page appears,
 * GetINeedMoneyData checks the response and copies the account, process type and need-more flag.
 * It then derives mNextStep from substrings of the process type and loads texts that depend on
 * that step. A missing or failed response pushes the error screen instead. The continue command
 * sends a tracking event and pushes the step page chosen by mNextStep.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using Microsoft.AppCenter.Analytics;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.WhatDoYouNeed;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.General
{
    public class VMIntroView : PageViewModel
    {
        #region Attributes
        private INavigation mNavigation;
        private readonly ISessionService mSessionService;
        /// <summary>
        /// Route key set by GetINeedMoneyData to one of "whatdoyouwant", "howmuch", "aa", "vnf",
        /// "vplus" or "tcc". It stays null until the page has appeared with a successful response.
        /// </summary>
        private string mNextStep;
        private RevolvingAccount mRevolvingAccount;
        /// <summary>
        /// Process type string from the response. Case-sensitive substring checks on it decide the
        /// route.
        /// </summary>
        private string mOfferType;
        private bool mShowNeedMore;
        /// <summary>
        /// Response supplied by the caller. It is re-read on every Appearing rather than fetched
        /// again.
        /// </summary>
        private GetINeedMoneyResponse mResponse;
        private Dictionary<string, string> mTranslations;
        private string mIntroMessage1;
        private string mIntroMessage2;
        private string mButtonText;
        private FormattedString mSubMessage;
        private bool mIsTCC;

        private FormattedString _framedAdvantage1;
        private FormattedString _framedAdvantage2;
        #endregion
        #region Constructor
        /// <summary>
        /// isTcc selects the analytics tags only. The displayed texts depend on the route computed
        /// from the response, not on this flag.
        /// </summary>
        public VMIntroView(INavigation navigation, Page page, GetINeedMoneyResponse response,
            bool isTcc, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mResponse = response;
            // Assigned before SetTags, which picks the TCC or generic page tag from IsTCC.
            IsTCC = isTcc;

            SetTags();
            SetEventHandlers();
            SetCommands();
        }

        #endregion
        #region Methods
        /// <summary>
        /// Méthode permettant de remplir les tags AT-Internet
        /// </summary>
        private void SetTags()
        {
            // Sends an App Center event named after the full type name of this view model.
            Analytics.TrackEvent(GetType().FullName);
            if (IsTCC)
                SetPageTagging(ATInternetTags.INEEDMONEY_INTROPAGE_TCC_TAG);
            else
                SetPageTagging(ATInternetTags.INEEDMONEY_INTROPAGE_TAG);
        }

        /// <summary>
        /// Méthode permettant d'assigner les commandes
        /// </summary>
        private void SetCommands()
        {
            GoToNextStepCommand = new Command(async () => await ExecuteGoToNextStepAsync());
        }

        /// <summary>
        /// Méthode permettant d'assigner les event handlers
        /// </summary>
        private void SetEventHandlers()
        {
            // Appearing fires each time the page becomes visible, including on return from a
            // pushed step, so the data and translations are processed again each time.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Méthode qui s'éxécute lorsque la page est affichable
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // The loader stays shown for the whole data and translation step, including a push to
            // the error screen.
            await ShowLoaderAsync();
            await GetINeedMoneyData();
            await HideLoaderAsync();
        }

        /// <summary>
        /// Méthode permettant de naviguer à la page suivante de la simulation
        /// </summary>
        private async Task ExecuteGoToNextStepAsync()
        {
            if (IsTCC)
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                    .SendEventTag(ATInternetTags.INEEDMONEY_INTROPAGE_TCC_CONTINUE_TAG, GestureAction.Navigate, "Continue");
            else
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                    .SendEventTag(ATInternetTags.INEEDMONEY_INTROPAGE_CONTINUE_TAG, GestureAction.Navigate, "Continue");
            // There is no default case, so a null mNextStep (no successful load yet) or any other
            // value leaves navigation unchanged after the tag is sent.
            switch (mNextStep)
            {
                case "whatdoyouwant":
                    await Navigation.PushAsync(new StepChoice(mShowNeedMore, mRevolvingAccount, mOfferType));
                    break;
                case "howmuch":
                    await Navigation.PushAsync(new Views.INeedMoneyV2.HowMuch.Step0(mShowNeedMore, mRevolvingAccount, mOfferType));
                    break;
                case "aa":
                    await Navigation.PushAsync(new Views.INeedMoneyV2.AA.Step0(mShowNeedMore, mRevolvingAccount));
                    break;
                case "vnf":
                    await Navigation.PushAsync(new Views.INeedMoneyV2.VNF.Step0(mShowNeedMore, mRevolvingAccount));
                    break;
                case "vplus":
                    // Only the vplus step also receives the account's regular Virement Plus offer.
                    await Navigation.PushAsync(new Views.INeedMoneyV2.VPlus.Step0(mShowNeedMore,
                        mRevolvingAccount, mOfferType, mRevolvingAccount.VirementPlusRegularOffer));
                    break;
                case "tcc":
                    // The TCC step takes only the account and none of the need-more or offer-type
                    // values.
                    await Navigation.PushAsync(new Views.INeedMoneyV2.TCC.Step0(mRevolvingAccount));
                    break;
            }
        }

        /// <summary>
        /// Méthode permettant de récupérer et traiter la donnée destinée à l'objet
        /// </summary>
        private async Task GetINeedMoneyData()
        {
            // The checks short-circuit left to right, so a null response or header never reaches
            // IsSuccess.
            if (mResponse != null && mResponse.Header != null && mResponse.Header.IsSuccess)
            {
                mRevolvingAccount = mResponse.RevolvingAccount;
                mOfferType = mResponse.ProcessType;
                mShowNeedMore = mResponse.ShowNeedMoreLink;
                // ProcessType must be non-null here, since Contains on null throws. With "tcc"
                // plus "virement" or "aa", for example "tcc_aa", the choice page is used.
                // Otherwise "virement_aa" routes to howmuch, "virement_vnf" to vnf, "virement" to
                // vplus and "aa" to aa. Any other value, including one without "tcc", routes to
                // tcc.
                if (mOfferType.Contains("tcc") && (mOfferType.Contains("virement") ||
                    mOfferType.Contains("aa"))) //Si il y a plus d'une simulation
                {
                    mNextStep = "whatdoyouwant";
                }
                else //Si il y a une seule simulation
                {
                    if (mOfferType.Contains("virement") && mOfferType.Contains("aa"))
                        mNextStep = "howmuch";
                    else if (mOfferType.Contains("virement"))
                    {
                        if (mOfferType.Contains("vnf"))
                            mNextStep = "vnf";
                        else
                            mNextStep = "vplus";
                    }
                    else if (mOfferType.Contains("aa"))
                        mNextStep = "aa";
                    else
                        mNextStep = "tcc";
                }
                // Only reached on success, after mNextStep is set, which LoadTranslationsAsync
                // needs to pick its texts.
                await LoadTranslationsAsync();
            }
            else
            {
                // The intro page stays on the stack under the error screen, and no translations
                // are loaded for it.
                await Navigation.PushAsync(new ErrorScreen());
            }
        }

        /// <summary>
        /// Méthode permettant de récupérer les traductions de la vue
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services
                .GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoney_IntroView");
            // The texts follow the computed route rather than IsTCC, so a TCC-tagged page can
            // still show the generic texts.
            if(mNextStep == "tcc")
            {
                // The current user's first name fills the {0} placeholder of the translated
                // welcome text.
                IntroMessage1 = string.Format(Translations["INeedMoney_IntroView_Label_TCC_WelcomeMessageV2"], mSessionService.CurrentUser.Customer.FirstName);
                IntroMessage2 = Translations["INeedMoney_IntroView_Label_TCC_WelcomeMessageV2_2"];
                ButtonText = Translations["INeedMoney_IntroView_Button_TCC_Continue"];
                // The deferred cash outstanding is formatted with two decimals in fr-FR, so 1234.5
                // with symbol "€" gives "1 234,50 €". The filled text is then converted with
                // ToFormattedString.
                SubMessage = string.Format(
                    Translations["INeedMoney_IntroView_Label_TCC_SubMessageV2"],
                    mRevolvingAccount
                    .TransfertComptantCreditOffer
                    .DeferredCashPaymentOutstanding.ToString("N2", CultureInfo.CreateSpecificCulture("fr-FR")) + " "
                    + mRevolvingAccount.CurrencySymbol
                    ).ToFormattedString();
                // The two framed advantage texts are translated strings converted with
                // ToFormattedString, with no values inserted.
                FramedAdvantage1 = Translations["INeedMoney_IntroView_Label_TCC_Advantage1"].ToFormattedString();
                FramedAdvantage2 = Translations["INeedMoney_IntroView_Label_TCC_Advantage2"].ToFormattedString();
            }
            else
            {
                // The generic branch also inserts the first name, but its sub-message has no
                // amount.
                IntroMessage1 = string.Format(Translations["INeedMoney_IntroView_Label_GenericWelcomeV2"], mSessionService.CurrentUser.Customer.FirstName);
                IntroMessage2 = Translations["INeedMoney_IntroView_Label_GenericWelcomeV2_2"];
                ButtonText = Translations["INeedMoney_IntroView_Button_StartProcess"];
                SubMessage = Translations["INeedMoney_IntroView_Label_SubMessageV2"].ToFormattedString();
                FramedAdvantage1 = Translations["INeedMoney_IntroView_Label_Advantage1"].ToFormattedString();
                FramedAdvantage2 = Translations["INeedMoney_IntroView_Label_Advantage2"].ToFormattedString();
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Each property below raises PropertyChanged only when the value differs. Strings compare
        /// by value, and the reference types compare by reference.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                if (mTranslations != value)
                {
                    mTranslations = value;
                    OnPropertyChanged(nameof(Translations));
                }
            }
        }
        /// <summary>
        /// Statut de TranfertComptantCrédit
        /// </summary>
        public bool IsTCC
        {
            get
            {
                return mIsTCC;
            }
            set
            {
                if (mIsTCC != value)
                {
                    mIsTCC = value;
                    OnPropertyChanged(nameof(IsTCC));
                }
            }
        }
        /// <summary>
        /// Sous message affiché sur la vue
        /// </summary>
        public FormattedString SubMessage
        {
            get
            {
                return mSubMessage;
            }
            set
            {
                if (mSubMessage != value)
                {
                    mSubMessage = value;
                    OnPropertyChanged(nameof(SubMessage));
                }
            }
        }
        /// <summary>
        /// Premier message de bienvenue
        /// </summary>
        public string IntroMessage1
        {
            get
            {
                return mIntroMessage1;
            }
            set
            {
                if (mIntroMessage1 != value)
                {
                    mIntroMessage1 = value;
                    OnPropertyChanged(nameof(IntroMessage1));
                }
            }
        }
        /// <summary>
        /// Deuxième message de bienvenue
        /// </summary>
        public string IntroMessage2
        {
            get
            {
                return mIntroMessage2;
            }
            set
            {
                if (mIntroMessage2 != value)
                {
                    mIntroMessage2 = value;
                    OnPropertyChanged(nameof(IntroMessage2));
                }
            }
        }
        /// <summary>
        /// Texte du bouton principal de la vue
        /// </summary>
        public string ButtonText
        {
            get
            {
                return mButtonText;
            }
            set
            {
                if (mButtonText != value)
                {
                    mButtonText = value;
                    OnPropertyChanged(nameof(ButtonText));
                }
            }
        }
        /// <summary>
        /// Premier message entre cadre
        /// </summary>
        public FormattedString FramedAdvantage1
        {
            get
            {
                return _framedAdvantage1;
            }
            set
            {
                if (_framedAdvantage1 != value)
                {
                    _framedAdvantage1 = value;
                    OnPropertyChanged(nameof(FramedAdvantage1));
                }
            }
        }
        /// <summary>
        /// Deuxième message entre cadre
        /// </summary>
        public FormattedString FramedAdvantage2
        {
            get
            {
                return _framedAdvantage2;
            }
            set
            {
                if (_framedAdvantage2 != value)
                {
                    _framedAdvantage2 = value;
                    OnPropertyChanged(nameof(FramedAdvantage2));
                }
            }
        }
        /// <summary>
        /// Commande du bouton principal de la vue
        /// </summary>
        public ICommand GoToNextStepCommand { get; set; }
        #endregion
    }
}
