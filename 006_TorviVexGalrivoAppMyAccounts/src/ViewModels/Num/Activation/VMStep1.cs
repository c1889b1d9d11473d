/*
 * Drives a card activation screen where a six-character code is typed into six digit fields and
 * sent, with the selected card's data, to the card activation service. When the page appears, the
 * card is fetched by its GUID and the page translations are loaded. The digit setters rebuild
 * ActivationCode, which turns the Continue button on at six characters. Continue sends the
 * activation request; a success carrying a Flow hands off to strong authentication and attaches a
 * second Appearing handler, which on return either resends the same request and opens Step2 or
 * cancels the pending authentication transaction. mIsBusy and mErrorCount are shared by both
 * request paths.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Web;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;

public class VMStep1 : PageViewModel
{
    /// <summary>
    /// Kept in a field so OnDisappearingAsync can unsubscribe the same delegate that
    /// SetEventHandlers attached.
    /// </summary>
    EventHandler mAppearing;
    /// <summary>
    /// Handler for the page reappearing after strong authentication; kept in a field so it can be
    /// removed before a new one is attached and after it has run.
    /// </summary>
    EventHandler mAppearingAfterSuccess;
    string mSelectedCardGuid;
    /// <summary>
    /// Passed unchanged into each activation request, from both ExecuteContinueAsync and
    /// OnAppearingAfterSuccessAsync.
    /// </summary>
    Dictionary<string, List<Model.Common.Link>> mCardOperations;
    /// <summary>
    /// Null until LoadCardsAsync gets a successful response; ExecuteContinueAsync sends nothing
    /// while it is null.
    /// </summary>
    Card mCard;
    /// <summary>
    /// Guards against overlapping runs, such as a double tap on Continue or an Appearing event
    /// during a request; each branch of both request methods resets it to false at its end.
    /// </summary>
    bool mIsBusy;
    /// <summary>
    /// Counts code-rejection popups across both request paths and is not reset in this class, so
    /// one instance shows at most two popups before falling through to the error page.
    /// </summary>
    int mErrorCount;
    private Page mPage;

    private Dictionary<string, string> mTranslations;
    public Dictionary<string, string> Translations
    {
        get { return mTranslations; }
        set { SetProperty(ref mTranslations, value); }
    }

    private Shared.Steps.VMStepsContainer mVMStepsContainer;

    private Shared.VMRatingsEntryV2 mVMRatingsEntry;
    public Shared.VMRatingsEntryV2 VMRatingsEntry
    {
        get { return mVMRatingsEntry; }
        set { SetProperty(ref mVMRatingsEntry, value); }
    }

    /// <summary>
    /// selectedCardGuid picks the card loaded on appearing, and cardOperations is forwarded to the
    /// activation service. The Continue button starts grey because no code has been typed yet, and
    /// the tracking event and page tag fire once per construction.
    /// </summary>
    public VMStep1(INavigation navigation, Page page, string selectedCardGuid,
        Dictionary<string, List<Model.Common.Link>> cardOperations, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mSelectedCardGuid = selectedCardGuid;
        mCardOperations = cardOperations;
        SetCommands();
        mIsBusy = false;

        ContinueButtonColour = Application.Current.Resources["pinkishGrey"] as Microsoft.Maui.Graphics.Color;
        mPage = page;
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
        SetPageTagging(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_TAG);
        // The handlers are attached here, so the card and translations load on the page's first
        // Appearing, not in the constructor.
        SetEventHandlers(page);
        VMStepsContainer = new Shared.Steps.VMStepsContainer(1, 2);
    }

    #region Commands

    private void SetCommands()
    {
        ContinueCommand = new Command(async () => await ExecuteContinueAsync());
        LostCodeCommand = new Command(async () => await ExecuteLostCodeCommand());
    }

    /// <summary>
    /// Tracks the tap, then opens the lost-code popup with the current Translations, which are
    /// still null if the page has not appeared yet.
    /// </summary>
    async Task ExecuteLostCodeCommand()
    {
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", $"lost code" } });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_ACTIVATION_CODE_LOST_CLICK, GestureAction.Navigate, "continuer");
        var popup = new VMLostCodePopup(Translations);
        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().LostCodePopup(Navigation, popup);
    }

    /// <summary>
    /// Guarded by mIsBusy, so a second tap while a request is running is ignored. The request
    /// combines the loaded card, the session's user, device and contract values, the stored
    /// username and ActivationCode, with the card expiry formatted as yyyy-MM-dd.
    /// </summary>
    async Task ExecuteContinueAsync()
    {
        if (!mIsBusy)
        {
            mIsBusy = true;
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", $"continuer" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_VALIDATE_CLICK, GestureAction.Navigate, "continuer");

            var mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            var mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();

            // mCard is set only when the card load on appearing succeeded. If that load failed,
            // there is no card to send and nothing is requested.
            if (mCard == null)
            {
                mIsBusy = false;
                return;
            }
            // The loader is hidden before the result is checked, so the popup or the next page
            // appears without it.
            await ShowLoaderAsync();
            var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardActivationService>().ActivateCardAsync(new ActivateCardRequest
            {
                PanId = mCard.PanId,
                PublicRepresentation = mCard.PublicRepresentation,
                FirstName = mSessionService.CurrentUser.Customer.FirstName,
                CardOperations = mCardOperations,
                DeviceProxyId = mSessionService.DeviceDNAEncoded,
                ExpirationDate = mCard.ExpirationDate.ToString("yyyy-MM-dd"),
                ActivationCode = ActivationCode,
                ExternalReference = mSessionService.CurrentContract.ExternalReference,
                Username = mCredentialService.UserName
            });

            await HideLoaderAsync();

            // A null response, a missing header or a header without success all count as failure.
            if (res == null || res.Header == null || !res.Header.IsSuccess)
            {
                // Worked example: with mErrorCount at 0 and then 1, a rejection shows the retry
                // popup and raises the count; at 2, the same rejection falls through to the error
                // page. RedirectionUrl is read null-safely because res itself may be null here.
                if (res?.RedirectionUrl == "CardActivationError_400" && mErrorCount < 2)
                {
                    mErrorCount++;
                    // Clearing all six digits drives ActivationCode to an empty string, which
                    // greys and disables Continue until a new code is typed.
                    string txt = Digit1 = Digit2 = Digit3 = Digit4 = Digit5 = Digit6 = "";
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
                    SetPageTagging(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_ERROR_TAG);
                    var popup = new Shared.Popups.VMConfirmDialog(
                         Translations["Activation_Step1_PopupErrorAttempt_Label_Title"],
                         Translations["Activation_Step1_PopupErrorAttempt_Label_Message"],
                        Translations["Activation_Step1_PopupErrorAttempt_Button_OK"],
                        "",
                        null,
                        "", 260, 15, "#54565b", ATInternetTags.NUM_CARD_ACTIVATION_STEP1_ERROR_CLOSE_POPUP_CLICK);
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, popup);
                }
                else
                {
                    // StepError receives null when there was no response at all.
                    await Navigation.PushAsync(new StepError(res?.RedirectionUrl));
                }
            }
            else if (res.Flow != null)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = res.Flow;
                // Removing before adding keeps a repeated Continue from stacking two subscriptions
                // of the after-success handler.
                mPage.Appearing -= mAppearingAfterSuccess;
                mAppearingAfterSuccess = async (sender, e) => await OnAppearingAfterSuccessAsync();
                mPage.Appearing += mAppearingAfterSuccess;
                await StrongAuthHelper.GoToNextStep(Navigation, false, "activateCard");
            }
            else
            {
                // A success without a Flow is still sent to the error page, using the redirection
                // the service returned.
                await Navigation.PushAsync(new StepError(res.RedirectionUrl));
            }
            // Reached after every branch above, including once GoToNextStep returns, so the flag
            // does not block OnAppearingAfterSuccessAsync when the page shows again.
            mIsBusy = false;
        }
    }

    /// <summary>
    /// Runs when the page shows again after the strong-authentication hand-off.
    /// StrongAuthHelper.IsStrongAuthBackClicked chooses between completing the activation and
    /// cancelling the pending authentication.
    /// </summary>
    async Task OnAppearingAfterSuccessAsync()
    {
        if (!mIsBusy)
        {
            mIsBusy = true;
            if (TorviVex.Galrivo.App.MyAccounts.Helpers.StrongAuthHelper.IsStrongAuthBackClicked == false)
            {
                // Detached first, so the activation is sent once and not on every later
                // appearance.
                mPage.Appearing -= mAppearingAfterSuccess;
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", $"continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_VALIDATE_CLICK, GestureAction.Navigate, "continuer");

                var mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
                var mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
                var FirstName = mSessionService.CurrentUser.Customer.FirstName;

                await ShowLoaderAsync();
                // Same request as in ExecuteContinueAsync, built from the mCard that had to be set
                // before that first request could be sent.
                var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardActivationService>().ActivateCardAsync(new ActivateCardRequest
                {
                    PanId = mCard.PanId,
                    PublicRepresentation = mCard.PublicRepresentation,
                    FirstName = mSessionService.CurrentUser.Customer.FirstName,
                    CardOperations = mCardOperations,
                    DeviceProxyId = mSessionService.DeviceDNAEncoded,
                    ExpirationDate = mCard.ExpirationDate.ToString("yyyy-MM-dd"),
                    ActivationCode = ActivationCode,
                    ExternalReference = mSessionService.CurrentContract.ExternalReference,
                    Username = mCredentialService.UserName
                });

                await HideLoaderAsync();

                // Error handling matches ExecuteContinueAsync and shares its mErrorCount, so
                // rejections from the first request count toward the same two-popup limit.
                if (res == null || res.Header == null || !res.Header.IsSuccess)
                {
                    if (res?.RedirectionUrl == "CardActivationError_400" && mErrorCount < 2)
                    {
                        mErrorCount++;
                        string txt = Digit1 = Digit2 = Digit3 = Digit4 = Digit5 = Digit6 = "";
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
                        SetPageTagging(ATInternetTags.NUM_CARD_ACTIVATION_STEP1_ERROR_TAG);
                        var popup = new Shared.Popups.VMConfirmDialog(
                             Translations["Activation_Step1_PopupErrorAttempt_Label_Title"],
                             Translations["Activation_Step1_PopupErrorAttempt_Label_Message"],
                            Translations["Activation_Step1_PopupErrorAttempt_Button_OK"],
                            "",
                            null,
                            "", 260, 15, "#54565b", ATInternetTags.NUM_CARD_ACTIVATION_STEP1_ERROR_CLOSE_POPUP_CLICK);
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, popup);
                    }
                    else
                    {
                        await Navigation.PushAsync(new StepError(res?.RedirectionUrl));
                    }
                }
                else
                {
                    // Any success here, with or without a Flow, completes the activation and opens
                    // Step2.
                    await Navigation.PushAsync(new Step2());
                }
                mIsBusy = false;
            }
            else
            {
                // Back was pressed during strong authentication. The pending transaction is read
                // before it is cancelled because its message is still needed afterwards for the
                // refusal.
                await ShowLoaderAsync();
                // The handler is detached on this path as well, so it does not fire again on the
                // next appearance.
                mPage.Appearing -= mAppearingAfterSuccess;
                string galrivoTransactionId = "";

                PendingOperationDetails transaction = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().GetTransaction();
                await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
                App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();

                // Only a non-empty message is parsed; an empty message leaves the id empty and
                // skips the refusal push.
                if (transaction.TransactionMessage != "")
                {
                    galrivoTransactionId = StringOperations.ParseTransactionId(transaction.TransactionMessage);
                }

                if (!string.IsNullOrEmpty(galrivoTransactionId))
                {
                    // Reports the parsed transaction as REFUSED, identified by the current
                    // username.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(new ResultPushRequest
                    {
                        StatusPush = "REFUSED",
                        TransactionId = galrivoTransactionId,
                        Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
                    });
                }
                await HideLoaderAsync();
                mIsBusy = false;
            }
        }
    }
    #endregion

    #region Event Handlers

    /// <summary>
    /// The Appearing handler is stored so it can be detached later; the Disappearing handler is an
    /// anonymous delegate and stays attached.
    /// </summary>
    private void SetEventHandlers(Page page)
    {
        mAppearing = new EventHandler(async (object sender, EventArgs e) =>
                 await OnAppearingAsync());
        page.Appearing += mAppearing;
        page.Disappearing += new EventHandler((object sender, EventArgs e) => OnDisappearingAsync());
    }
    /// <summary>
    /// Loads the card and then the translations, each awaited in turn while the loader is shown.
    /// </summary>
    async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadCardsAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }
    /// <summary>
    /// ProcessResponseAsync is given the raw response whatever its outcome. The card is kept only
    /// when the header reports success, so a failed load leaves mCard unchanged.
    /// </summary>
    private async Task LoadCardsAsync()
    {
        var request = new GetCardActivationStep1Request();
        request.Guid = mSelectedCardGuid;
        var cardResponses = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardActivationService>().GetCardActivationStep1(request);

        await Helpers.ResponseHelper.ProcessResponseAsync(cardResponses, Navigation);

        if (cardResponses?.Header != null && cardResponses.Header.IsSuccess)
        {
            SetCard(cardResponses.Card);
        }
    }

    private void SetCard(Card card)
    {
        mCard = card;
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Activation_Step1");
    }

    /// <summary>
    /// Detaches the loading handler from the base class's Page. When that is the page given to the
    /// constructor, the card and translations load only on appearances before the first
    /// disappearance, so returning from strong authentication does not reload them.
    /// </summary>
    private void OnDisappearingAsync()
    {
        Page.Appearing -= mAppearing;
    }
    #endregion

    #region Digits and ActivationCode

    private string mDigit1;
    /// <summary>
    /// Each digit setter stores its value and then rebuilds ActivationCode from all six fields.
    /// string.Concat treats null fields as empty, so typing 1, 2 and 3 into the first three fields
    /// gives 123.
    /// </summary>
    public string Digit1
    {
        get { return mDigit1; }
        set { SetProperty(ref mDigit1, value); ActivationCode = string.Concat(Digit1, Digit2, Digit3, Digit4, Digit5, Digit6); }
    }

    private string mDigit2;
    public string Digit2
    {
        get { return mDigit2; }
        set { SetProperty(ref mDigit2, value); ActivationCode = string.Concat(Digit1, Digit2, Digit3, Digit4, Digit5, Digit6); }
    }

    private string mDigit3;
    public string Digit3
    {
        get { return mDigit3; }
        set { SetProperty(ref mDigit3, value); ActivationCode = string.Concat(Digit1, Digit2, Digit3, Digit4, Digit5, Digit6); }
    }

    private string mDigit4;
    public string Digit4
    {
        get { return mDigit4; }
        set { SetProperty(ref mDigit4, value); ActivationCode = string.Concat(Digit1, Digit2, Digit3, Digit4, Digit5, Digit6); }
    }

    private string mDigit5;
    public string Digit5
    {
        get { return mDigit5; }
        set { SetProperty(ref mDigit5, value); ActivationCode = string.Concat(Digit1, Digit2, Digit3, Digit4, Digit5, Digit6); }
    }

    private string mDigit6;
    public string Digit6
    {
        get { return mDigit6; }
        set { SetProperty(ref mDigit6, value); ActivationCode = string.Concat(Digit1, Digit2, Digit3, Digit4, Digit5, Digit6); }
    }

    private string mActivationCode;
    /// <summary>
    /// Continue is enabled only when the joined code is exactly six characters long; for example,
    /// 123 keeps it grey and disabled, and 123456 turns it olive and enabled.
    /// </summary>
    public string ActivationCode
    {
        get { return mActivationCode; }
        set
        {
            SetProperty(ref mActivationCode, value);
            // Values from the digit setters come from string.Concat, which never returns null, so
            // Length can be read directly.
            if (value.Length == 6)
            {
                ContinueButtonColour = Application.Current.Resources["brightOlive"] as Microsoft.Maui.Graphics.Color;
                IsContinueEnabled = true;
            }
            else
            {
                ContinueButtonColour = Application.Current.Resources["pinkishGrey"] as Microsoft.Maui.Graphics.Color;
                IsContinueEnabled = false;
            }
        }
    }
    #endregion

    #region Commands

    public ICommand ContinueCommand { get; set; }
    public ICommand LostCodeCommand { get; set; }
    #endregion

    #region Visual Properties

    private Microsoft.Maui.Graphics.Color mContinueButtonColour;
    public Microsoft.Maui.Graphics.Color ContinueButtonColour
    {
        get { return mContinueButtonColour; }
        set
        {
            SetProperty(ref mContinueButtonColour, value);
        }
    }

    private bool mIsContinueEnabled;
    /// <summary>
    /// Changes together with ContinueButtonColour; after construction, both are set only through
    /// the ActivationCode setter.
    /// </summary>
    public bool IsContinueEnabled
    {
        get { return mIsContinueEnabled; }
        set { SetProperty(ref mIsContinueEnabled, value); }
    }
    #endregion



    public Shared.Steps.VMStepsContainer VMStepsContainer
    {
        get => mVMStepsContainer;
        set { SetProperty(ref mVMStepsContainer, value); }
    }
}
