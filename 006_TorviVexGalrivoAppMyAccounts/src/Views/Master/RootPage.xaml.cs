/*
 * Routes the app at startup, either straight to Home or Dashboard or to a page an app link asks
 * for. The constructor stores the link target and its constructor arguments, logs startup flags to
 * App Center and replaces the main page with Home when no user is signed in. OnAppearingAsync runs
 * on every Appearing event and builds the target page by reflection. For offer and service targets
 * it first fetches contracts, revolving or cash accounts, card options or customer data to pick an
 * eligible contract, then pushes the page and may insert a parent page beneath it. The target is
 * then cleared, so a later appearance opens Dashboard or Home depending on the session's current
 * user.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email;
using Email = TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.Email;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Customers;
using TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Master;

public partial class RootPage : ContentPage
{
    /// <summary>
    /// Page type requested by the app link. Null means there is no pending link, and
    /// OnAppearingAsync then only chooses between Dashboard and Home.
    /// </summary>
    private Type mAppLinkTargetType;
    /// <summary>
    /// Constructor arguments for the link target. They are used only for the login, email,
    /// strong-authentication and WebViewPage targets; other targets get arguments built from
    /// fetched data.
    /// </summary>
    private object[] mAppLinkTargetTypeParams;
    /// <summary>
    /// Session shared with the rest of the app. It supplies CurrentUser, CurrentContract and
    /// RedirectAfterLogin, and this page writes CurrentContract and clears RedirectAfterLogin.
    /// </summary>
    private Model.Common.ISessionService mSessionService;
    /// <summary>
    /// Page inserted directly beneath the pushed target, so going back from the target lands on it
    /// instead of on RootPage.
    /// </summary>
    private Page mPageToPushBefore;
    private bool mIsApplicationDisabled = false;
    /// <summary>
    /// Kept so that any Home page built later gets the same flags the constructor received.
    /// </summary>
    private bool mTranslationsSuccessful = false;
    /// <summary>
    /// Guards the repeating one-second timer so the opposition page is pushed on the first tick
    /// only.
    /// </summary>
    private bool mIsOppositionLoaded = false;

    public RootPage(bool translationsSuccessful, bool isApplicationDisabled, Type appLinkTargetType = null, object[] appLinkTargetTypeParams = null)
	{
		InitializeComponent();

		// The handler is async void in effect: exceptions from OnAppearingAsync are not returned
		// to the caller of Appearing.
		Appearing += async (sender, e) => await OnAppearingAsync();
        // Resolved from the MAUI service container, so App.CurrentApp.Handler must already be set
        // when RootPage is built.
        mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>();

        mIsApplicationDisabled = isApplicationDisabled;
        mTranslationsSuccessful = translationsSuccessful;

        // The event is named after the page's full type name. Each flag is sent as the bool's
        // ToString, "True" or "False".
        Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>
        {
            { "TranslationsSuccessful", translationsSuccessful.ToString() },
            { "IsJailBreakDetected", mSessionService.IsJailBreakDetected.ToString() },
            { "IsApplicationDisabled",  isApplicationDisabled.ToString() }
        });

        // A signed-out user's MainPage is replaced right away. A signed-in user's dashboard opens
        // once RootPage shows again (OnAppearingAsync): opened here, it loaded under the link's
        // pages and took the session's current contract from the contract the link found.
        if (mSessionService.CurrentUser == null)
        {
            Application.Current.MainPage = new NavigationPage(new Home.Home(isApplicationDisabled, translationsSuccessful));
        }

        // The target is stored even after MainPage has been replaced with Home, but
        // OnAppearingAsync only reads it if this page appears.
        this.mAppLinkTargetType = appLinkTargetType;
        this.mAppLinkTargetTypeParams = appLinkTargetTypeParams;
    }

    /// <summary>
    /// Runs on every Appearing event. The link target is cleared once handled, so the page shown
    /// again (back from the link's pages) opens a signed-in user's dashboard, a signed-out user's
    /// Home (as when a presentation's button replaces the main page with it). Login, email and
    /// strong-authentication targets are pushed directly. Offer and service targets are pushed only
    /// after a contract is found eligible. Any other target falls back to the home redirect.
    /// </summary>
    protected async Task OnAppearingAsync()
    {
        if (this.mAppLinkTargetType != null)
        {
            // Captured once: every push and insert in this method goes to the navigation of the
            // main page as it was when the page appeared.
            var mdPage = Application.Current.MainPage;
            Page page = null;

            // These targets need no eligibility check and are built directly from the link's
            // stored arguments.
            if (this.mAppLinkTargetType == typeof(Views.Login.Login) || this.mAppLinkTargetType == typeof(Accordlibre) || this.mAppLinkTargetType == typeof(Email) || this.mAppLinkTargetType == typeof(StrongAuthTransactionDetails))
            {
                // Activator picks the constructor that matches the stored arguments; with a null
                // array it uses the parameterless constructor.
                page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, this.mAppLinkTargetTypeParams);
                await mdPage.Navigation.PushAsync(page);
            }
            else if(this.mAppLinkTargetType == typeof(Views.FaireOpposition.FaireOpposition))
            {
                // An array holding one null passes a single null argument, so a one-parameter
                // constructor is chosen rather than a parameterless one.
                page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, new object[] { null });
                // Returning true keeps the timer firing every second for as long as it runs; the
                // flag limits the work to the first tick, about one second after the page
                // appeared.
                Device.BeginInvokeOnMainThread(new Action(() => {
                    Device.StartTimer(TimeSpan.FromSeconds(1), () =>
                    {
                        if (!mIsOppositionLoaded)
                        {
                            mIsOppositionLoaded = true;
                            // Home is inserted under the opposition page, so going back lands on
                            // Home rather than on RootPage.
                            mPageToPushBefore = new Views.Home.Home(mIsApplicationDisabled, mTranslationsSuccessful);
                            mdPage.Navigation.PushAsync(page);
                            // Index of the top of the stack. For example, with three pages on the
                            // stack the count is 3, the index is 2, and Home goes just below that
                            // page.
                            int count = mdPage.Navigation.NavigationStack.Count - 1;
                            mdPage.Navigation.InsertPageBefore(mPageToPushBefore, mdPage.Navigation.NavigationStack[count]);
                        }
                        return true;
                    });
                }));
            }
            else if ((this.mAppLinkTargetType == typeof(Views.Account.TransferPlus.Advantages) ||
                      this.mAppLinkTargetType == typeof(Views.Account.TransferPlus.StepOffer) ||
                      this.mAppLinkTargetType == typeof(Views.Account.TransferPlus.Presentation) ||
                      this.mAppLinkTargetType == typeof(Views.Account.CashAdvance.Advantages) ||
                      this.mAppLinkTargetType == typeof(Views.Account.CashAdvance.Step1) ||
                      this.mAppLinkTargetType == typeof(Views.Account.TransferCC.Advantages) ||
                      this.mAppLinkTargetType == typeof(Views.Account.TransferCC.Step1) ||
                      this.mAppLinkTargetType == typeof(Views.Account.TransferOfAvailable.Step1DoubleChoice) ||
                      this.mAppLinkTargetType == typeof(Views.Activities.BankStatements.BankStatements) ||
                      this.mAppLinkTargetType == typeof(Views.SecurityAssurance.Advantages) ||
                      this.mAppLinkTargetType == typeof(IntroView) ||
                      this.mAppLinkTargetType == typeof(Views.DeferredDebit.Step1) ||
                      this.mAppLinkTargetType == typeof(Views.Account.LyfPay.Advantages)))
            {
                // Every target in the list above needs a contract that qualifies, so the contracts
                // are fetched first and searched in the order returned.
                GetContractsResponse getContractsResponse;

                getContractsResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>().GetContractsAsync(new GetContractsRequest());

                await ResponseHelper.ProcessResponseAsync(getContractsResponse, mdPage.Navigation, String.Empty, String.Empty);

                // On a null or failed response no contract is searched, page stays null and the
                // not-eligible Dashboard below is shown.
                if (getContractsResponse != null &&
                    getContractsResponse.Header.IsSuccess == true)
                {
                    // Each break inside the loop ends the search, so the first contract that
                    // yields a page wins and later contracts are not fetched.
                    foreach (Model.Contracts.Contract contract in getContractsResponse.Contracts)
                    {
                        // Only contracts with a "revolving_account" link reach the offer checks.
                        // Contracts without one go straight to the SecurityAssurance check below.
                        Model.Common.Link getLinkContract = contract.Links?.Where(l => l.Rel == "revolving_account").FirstOrDefault();
                        if (getLinkContract != null)
                        {
                            GetRevolvingAccountResponse getRevolvingAccountResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>().GetRevolvingAccountAsync(new GetRevolvingAccountRequest { Guid = getLinkContract.Guid, Href = getLinkContract.Href });
                            // This only handles the failure path. A null or failed response leaves
                            // RevolvingAccount unset, and that contract's offer checks are
                            // skipped.
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(getRevolvingAccountResponse, mdPage.Navigation, String.Empty, String.Empty);

                            mPageToPushBefore = new Views.Account.AccountDetail.Detail(contract);
                            if (getRevolvingAccountResponse?.RevolvingAccount != null)
                            {
                                Model.Accounts.RevolvingAccount.RevolvingAccount revolvingAccount = getRevolvingAccountResponse.RevolvingAccount;
                                // TransferPlus pages open only when the account shows the
                                // simulation button; otherwise the search moves on to the next
                                // contract.
                                if ((this.mAppLinkTargetType == typeof(Views.Account.TransferPlus.Advantages) || this.mAppLinkTargetType == typeof(Views.Account.TransferPlus.StepOffer)) && revolvingAccount.ShowSimulationVirementPlusButton)
                                {
                                    // These two page types take the contract and its revolving
                                    // account as constructor arguments.
                                    page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, contract, revolvingAccount);
                                    break;
                                }
                                else if (this.mAppLinkTargetType == typeof(Views.Account.TransferPlus.Presentation) && revolvingAccount.ShowSimulationVirementPlusButton)
                                {
                                    page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, false, true);
                                    break;
                                }
                                else if ((this.mAppLinkTargetType == typeof(Views.Account.CashAdvance.Advantages) || this.mAppLinkTargetType == typeof(Views.Account.CashAdvance.Step1)) && revolvingAccount.AvanceArgentOffer != null)
                                {
                                    // The CashAdvance Advantages page takes the contract link's
                                    // Guid, while Step1 takes the offer and the rate scale code.
                                    if (this.mAppLinkTargetType == typeof(Views.Account.CashAdvance.Advantages))
                                    {
                                        page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, getLinkContract.Guid);
                                        break;
                                    }
                                    else if (this.mAppLinkTargetType == typeof(Views.Account.CashAdvance.Step1))
                                    {
                                        page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, revolvingAccount.AvanceArgentOffer, revolvingAccount.RateScaleCode);
                                        break;
                                    }
                                    break;
                                }
                                else if ((this.mAppLinkTargetType == typeof(Views.Account.TransferCC.Advantages) || this.mAppLinkTargetType == typeof(Views.Account.TransferCC.Step1)) && revolvingAccount.TransfertComptantCreditOffer != null)
                                {
                                     // One call serves both TransferCC pages: the second argument
                                     // is the link Guid for Advantages and the rate scale code for
                                     // Step1, so their constructors differ in that parameter's
                                     // type.
                                     page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, revolvingAccount.TransfertComptantCreditOffer, this.mAppLinkTargetType == typeof(Views.Account.TransferCC.Advantages) ? getLinkContract.Guid : revolvingAccount.RateScaleCode);
                                     break;
                                }
                                else if (this.mAppLinkTargetType == typeof(Step1DoubleChoice) && revolvingAccount.TransfertDisponibleOffer != null)
                                {
                                    Model.Accounts.RevolvingAccount.TransferAvailableOffer transferAvailableOffer = revolvingAccount.TransfertDisponibleOffer;
                                    // The page depends on which transfer directions have a maximum
                                    // amount. With both, the double-choice page opens; with only
                                    // PcmToViPlus, Step1Increment; with only ViPlusToPcm,
                                    // Step1Decrement.
                                    if (transferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null && transferAvailableOffer.ViPlusToPcmMaximumPossibleAmount != null)
                                    {
                                        page = (Page)Activator.CreateInstance(typeof(Step1DoubleChoice), revolvingAccount, false);
                                        break;
                                    }
                                    else if (transferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null)
                                    {
                                        page = (Page)Activator.CreateInstance(typeof(Step1Increment), revolvingAccount, false, revolvingAccount.RateScaleCode);
                                        break;
                                    }
                                    else if (transferAvailableOffer.ViPlusToPcmMaximumPossibleAmount != null)
                                    {
                                        page = (Page)Activator.CreateInstance(typeof(Step1Decrement), revolvingAccount, false, revolvingAccount.RateScaleCode);
                                        break;
                                    }
                                    // Reached when neither amount is set. The search stops with
                                    // page still null, so the not-eligible Dashboard follows and
                                    // later contracts are not tried.
                                    break;
                                }
                                else if (this.mAppLinkTargetType == typeof(Views.Activities.BankStatements.BankStatements))
                                {
                                    GetCustomerResponse getCustomerResponse;

                                    // Bank statements need no offer. The customer is refreshed
                                    // into the session before the page opens, and the first
                                    // contract with a readable revolving account is enough.
                                    getCustomerResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICustomersService>().GetCustomerAsync(new GetCustomerRequest());

                                    await ResponseHelper.ProcessResponseAsync(getCustomerResponse, mdPage.Navigation, String.Empty, String.Empty);

                                    if (getCustomerResponse.Header.IsSuccess == true)
                                    {
                                        this.mSessionService.CurrentUser.Customer = getCustomerResponse.Customer;
                                        // The first name is lower-cased, then title-cased with the
                                        // invariant culture. For example, "JEAN" becomes "jean"
                                        // and then "Jean".
                                        App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UpdateFirstName(CultureInfo.InvariantCulture.TextInfo.ToTitleCase(getCustomerResponse.Customer.FirstName.ToLower()));
                                    }

                                    // Created whether or not the customer call succeeded; only the
                                    // session update depends on success.
                                    page = (Views.Activities.BankStatements.BankStatements)Activator.CreateInstance(this.mAppLinkTargetType);
                                    break;
                                }
                                else if (this.mAppLinkTargetType == typeof(Views.DeferredDebit.Step1))
                                {
                                    // Only "RCP" contracts are considered for deferred debit.
                                    // Others fall through and the search continues with the next
                                    // contract.
                                    if (contract.TypeCode == "RCP")
                                    {
                                        Model.Common.Link getLinkCashAccount = contract.Links.Where(l => l.Rel == "cash_account").FirstOrDefault();
                                        GetCashAccountResponse getCashAccountResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICashAccountService>().GetCashAccountAsync(new GetCashAccountRequest { Guid = getLinkCashAccount.Guid, Href = getLinkCashAccount.Href });
                                        if (getCashAccountResponse != null && getCashAccountResponse.Header != null && getCashAccountResponse.Header.IsSuccess == true)
                                        {
                                            // The comparison with null is false, so a missing
                                            // DebitMode or Links list counts as no debit-mode
                                            // link.
                                            bool debitModeLinkFound = getCashAccountResponse != null && getCashAccountResponse.Header.IsSuccess == true && getCashAccountResponse.CashAccount.DebitMode?.Links?.Count > 0;

                                            Model.Common.Link getLinkCustomer = contract.Links.Where(l => l.Rel == "self").FirstOrDefault();
                                            IEnumerable<Model.Common.Link> getLinkCard = contract.Links.Where(l => l.Rel == "card").ToList();
                                            GetCardOptionsResponse getCardOptionsResponse = null;
                                            // Card options are fetched only when the contract's
                                            // self link has a Guid. Otherwise the response stays
                                            // null and the contract is passed over.
                                            if (getLinkCustomer.Guid != null)
                                            {
                                                getCardOptionsResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardOptionsService>().GetCardOptionsAsync(new GetCardOptionsRequest { Guid = getLinkCustomer.Guid, ExternalReference = contract.ExternalReference, PersonNumber = mSessionService.CurrentUser.PersonNumber, CheckStopOrderLink = true });
                                            }

                                            // All three are needed: a debit-mode link on the cash
                                            // account, a card options answer, and an option whose
                                            // Type is "Debit".
                                            if (debitModeLinkFound && getCardOptionsResponse != null && getCardOptionsResponse.CardOptions.FirstOrDefault(x => x.Type.Equals("Debit")) != null)
                                            {
                                                // Set before the page is built, so the page opens
                                                // with this contract as the session's current one.
                                                mSessionService.CurrentContract = contract;
                                                // The page type comes from RedirectAfterLogin, or
                                                // from the link target once that has been cleared.
                                                // That type must accept a cash
                                                // account as its only constructor argument.
                                                page = (Page)Activator.CreateInstance(mSessionService.RedirectAfterLogin ?? this.mAppLinkTargetType, getCashAccountResponse.CashAccount);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (this.mAppLinkTargetType == typeof(Views.Account.LyfPay.Advantages))
                                {
                                    // The contract's card options, as the deferred debit asks them:
                                    // a LyfPay option gives the page its cards, as the contract's
                                    // options open it. Without one, the next contract is tried.
                                    Model.Common.Link getLinkCustomer = contract.Links.Where(l => l.Rel == "self").FirstOrDefault();
                                    GetCardOptionsResponse getCardOptionsResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardOptionsService>().GetCardOptionsAsync(new GetCardOptionsRequest { Guid = getLinkCustomer.Guid, ExternalReference = contract.ExternalReference, PersonNumber = mSessionService.CurrentUser.PersonNumber, CheckStopOrderLink = true });
                                    // A null response also yields no option, and the search moves
                                    // to the next contract.
                                    var lyfPayOption = getCardOptionsResponse?.CardOptions.FirstOrDefault(x => x.Type.Equals("LyfPay"));
                                    if (lyfPayOption != null)
                                    {
                                        // The page receives the LyfPay option's Guids as its only
                                        // constructor argument.
                                        page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, lyfPayOption.Guids);
                                        break;
                                    }
                                }
                                else if(this.mAppLinkTargetType == typeof(IntroView))
                                {
                                    // The need-money dashboard call is only a gate: its answer is
                                    // not passed on, and the first contract reaching it is used
                                    // when it succeeds.
                                    GetDashboardNeedMoneyResponse getDashboardNeedMoneyResponse;

                                    getDashboardNeedMoneyResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IDashboardService>().GetDashboardNeedMoneyAsync(new GetDashboardNeedMoneyRequest());

                                    if (getDashboardNeedMoneyResponse != null && getDashboardNeedMoneyResponse.Header != null && getDashboardNeedMoneyResponse.Header.IsSuccess == true)
                                    {
                                        mSessionService.CurrentContract = contract;
                                        // The type comes from RedirectAfterLogin and is created
                                        // with the need-money answer, as the account detail opens
                                        // it, once the need-money dashboard call succeeds.
                                        var needMoney = await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Products.Process.IINeedMoneyService>().GetINeedMoneyAsync(new GetINeedMoneyRequest());
                                        // The second argument is true only when the need-money
                                        // response has a header, succeeded and has ProcessType
                                        // "tcc"; in every other case, including a null response,
                                        // it is false.
                                        page = (Page)Activator.CreateInstance(mSessionService.RedirectAfterLogin, needMoney, needMoney?.Header != null && needMoney.Header.IsSuccess && needMoney.ProcessType.Equals("tcc"));
                                        break;
                                    }
                                }
                            }
                        }

                        // Reads eligibilities from the contracts response, not from the contract,
                        // so the check gives the same result on every pass and does not end the
                        // loop.
                        if (this.mAppLinkTargetType == typeof(Views.SecurityAssurance.Advantages))
                        {
                            // Qualifies when any eligibility has one of the two guarantee activity
                            // codes with status "POSSIBLE".
                            if (getContractsResponse.Eligibilities?.Where(e => (e.ActivityCode == "PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION" || e.ActivityCode == "EXTERNAL_PAYMENT_MEAN_GUARANTEE_SUBSCRIPTION") && e.StatusCode == "POSSIBLE").ToList().Count > 0)
                            {
                                // The page is created with a null first argument and the full
                                // eligibility list.
                                page = (Views.SecurityAssurance.Advantages)Activator.CreateInstance(this.mAppLinkTargetType, null, getContractsResponse.Eligibilities);
                            }
                        }
                    }
                }

                // No contract qualified. A Dashboard carrying a warning is shown instead, and the
                // message is chosen from RedirectAfterLogin rather than from the link target.
                if (page == null)
                {
                    string warningMessage = String.Empty;
                    // Translations are read synchronously through Result, which blocks until each
                    // lookup task finishes.
                    string okTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "UneligibleDialog_Button_OK").Result;
                    if (this.mSessionService.RedirectAfterLogin == typeof(Views.Account.TransferCC.Advantages) ||
                        this.mSessionService.RedirectAfterLogin == typeof(Views.Account.TransferCC.Step1))
                    {
                        // For example, with RedirectAfterLogin set to TransferCC.Step1 the dialog
                        // shows the TCCNotEligible_Label_KO text.
                        warningMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "TCCNotEligible_Label_KO").Result;
                    }
                    else if (this.mSessionService.RedirectAfterLogin == typeof(Views.Account.TransferPlus.Presentation) ||
                             this.mSessionService.RedirectAfterLogin == typeof(Views.Account.TransferPlus.Advantages) ||
                             this.mSessionService.RedirectAfterLogin == typeof(Views.Account.TransferPlus.Step1))
                    {
                        warningMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "VirementPlusNotEligible_Label_KO").Result;
                    }
                    else if (this.mSessionService.RedirectAfterLogin == typeof(Views.SecurityAssurance.Advantages))
                    {
                        warningMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "SecurityAssuranceNotEligible_Label_KO").Result;
                    }
                    else if (this.mSessionService.RedirectAfterLogin == typeof(Views.Account.CashAdvance.Advantages) ||
                             this.mSessionService.RedirectAfterLogin == typeof(Views.Account.CashAdvance.Step1))
                    {
                        warningMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "AANotEligible_Label_KO").Result;
                    }
                    else if (this.mSessionService.RedirectAfterLogin == typeof(Views.Account.TransferOfAvailable.Step1DoubleChoice))
                    {
                        warningMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "TDINotEligible_Label_KO").Result;
                    }
                    else
                    {
                        // Any other or null RedirectAfterLogin gets the same text as the
                        // transfer-of-available case.
                        warningMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("UneligibleDialog", "TDINotEligible_Label_KO").Result;
                    }
                    // Dashboard takes the warning text and the OK button text as its two
                    // constructor arguments.
                    page = (Page)Activator.CreateInstance(typeof(Views.Home.Dashboard), warningMessage, okTranslation);
                }

                if (page != null)
                {
                    // The target is pushed first, and the stored parent is then inserted just
                    // below it, at the same index as in the opposition case.
                    await mdPage.Navigation.PushAsync(page);
                    if (this.mPageToPushBefore != null)
                    {
                        int count = mdPage.Navigation.NavigationStack.Count - 1;
                        mdPage.Navigation.InsertPageBefore(mPageToPushBefore, mdPage.Navigation.NavigationStack[count]);
                    }
                }

                // Cleared after every eligibility flow, whether a page was found or the warning
                // Dashboard was shown.
                this.mSessionService.RedirectAfterLogin = null;
            }
            else if (this.mAppLinkTargetType != typeof(WebViewPage))
            {
                // Any target outside every list above, except WebViewPage, ends on the home
                // redirect.
                await XamarinOperations.RedirectToHomeAsync(mdPage.Navigation);
            }

            // WebViewPage matches none of the lists above and skips the home redirect, which
            // clears the session. The web view is pushed only for a signed-in user.
            if (this.mAppLinkTargetType == typeof(WebViewPage))
            {
                // Without a signed-in user the link cannot open the web view and the app goes home
                // instead.
                if (this.mSessionService.CurrentUser == null)
                {
                    await XamarinOperations.RedirectToHomeAsync(mdPage.Navigation);
                }
                else
                {
                    // Built with the link's stored arguments, like the login targets.
                    page = (Page)Activator.CreateInstance(this.mAppLinkTargetType, this.mAppLinkTargetTypeParams);
                    await mdPage.Navigation.PushAsync(page);

                    this.mSessionService.RedirectAfterLogin = null;
                }
            }
            // Clearing the target makes a later Appearing event, such as coming back from the
            // link's pages, open Dashboard or Home.
            this.mAppLinkTargetType = null;
        }
        else if (mSessionService.CurrentUser != null)
        {
            // Dashboard with empty texts opens with no warning.
            Application.Current.MainPage = new NavigationPage(new Dashboard(String.Empty, String.Empty));
        }
        else
        {
            // Built with the flags stored by the constructor, as in the constructor's own
            // signed-out case.
            Application.Current.MainPage = new NavigationPage(new Home.Home(mIsApplicationDisabled, mTranslationsSuccessful));
        }
    }

}
