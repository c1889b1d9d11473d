/*
 * Drives the first step of locking or unlocking a card, with mIsLocked choosing the lock path when
 * true and the unlock path when false. When the page appears it fetches the selected card by its
 * GUID and the matching translated texts. ContinueCommand then sends a lock or unlock request
 * through ICardLockService and pushes Step2 or StepError. The unlock path first sends a request,
 * stores the returned flow in the session and moves to strong authentication. It also attaches a
 * second Appearing handler that, on return, either sends the unlock request again or cancels and
 * refuses the pending authentication transaction. mIsBusy is shared by both entry points to ignore
 * a new attempt while an earlier one is still flagged as running.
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
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.LockUnlock;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.AbstractHeaderTitleBarViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock
{
    public class VMStep1 : PageViewModel
    {
        #region Fields
        /// <summary>
        /// Kept in a field so OnDisappearingAsync can remove the same delegate it added; a new
        /// lambda would not match it.
        /// </summary>
        private EventHandler mAppearing;
        /// <summary>
        /// Attached only after a successful first unlock request, and removed by
        /// OnAppearingAfterSuccessAsync on both of its paths once it starts work.
        /// </summary>
        private EventHandler mAppearingAfterSuccess;
        private string mSelectedCardGuid;
        /// <summary>
        /// Passed through unchanged into every lock and unlock request built here.
        /// </summary>
        private Dictionary<string, List<Link>> mCardOperations;
        /// <summary>
        /// True means this page locks the card, false that it unlocks it; it picks the tags, the
        /// translation page, the request type and the flag passed to Step2 and StepError.
        /// </summary>
        private bool mIsLocked;
        /// <summary>
        /// Null until LoadCardsAsync gets a successful response; ExecuteContinueAsync does nothing
        /// while it is null.
        /// </summary>
        private Card mCard;
        /// <summary>
        /// Set while a request is in progress; checked by ExecuteContinueAsync and
        /// OnAppearingAfterSuccessAsync so repeated taps or appearances do not start a second
        /// request.
        /// </summary>
        private bool mIsBusy;
        /// <summary>
        /// Kept so mAppearingAfterSuccess can be attached and detached after construction.
        /// </summary>
        private Page mPage;
        #endregion

        #region Properties
        private Dictionary<string, string> mTranslations;
        /// <summary>
        /// The whole dictionary for the current page, exposed for binding; the title, subtext and
        /// button text are also copied out of it.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        private string mPageTitle;
        public string PageTitle
        {
            get { return mPageTitle; }
            set { SetProperty(ref mPageTitle, value); }
        }

        private string mCardTitle;
        public string CardTitle
        {
            get { return mCardTitle; }
            set { SetProperty(ref mCardTitle, value); }
        }

        private string mCardSubtext;
        public string CardSubtext
        {
            get { return mCardSubtext; }
            set { SetProperty(ref mCardSubtext, value); }
        }

        private string mButtonText;
        public string ButtonText
        {
            get { return mButtonText; }
            set { SetProperty(ref mButtonText, value); }
        }

        private string mCardImage;
        public string CardImage
        {
            get { return mCardImage; }
            set { SetProperty(ref mCardImage, value); }
        }

        private VMStepsContainer mVMStepsContainer;
        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }

        public System.Windows.Input.ICommand ContinueCommand { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Records the card GUID, operations and mode, then tags the page for lock or unlock step
        /// 1. Commands are built before the Appearing handler is attached, and the step container
        /// marks this as step 1 of 2.
        /// </summary>
        public VMStep1(INavigation navigation, Page page, string selectedCardGuid, Dictionary<string, List<Link>> cardOperations, bool isLocked, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mSelectedCardGuid = selectedCardGuid;
            mCardOperations = cardOperations;
            mIsLocked = isLocked;
            SetCommands();
            mIsBusy = false;
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(mIsLocked
                ? ATInternetTags.NUM_LOCK_CARD_STEP1_TAG
                : ATInternetTags.NUM_UNLOCK_CARD_STEP1_TAG);
            mPage = page;
            SetEventHandlers(mPage);
            this.VMStepsContainer = new VMStepsContainer(1, steps: 2);
        }
        #endregion

        #region Private Methods
        private void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
        }

        private async Task ExecuteContinueAsync()
        {
            // Ignores taps while a request from an earlier tap is still in progress or before the
            // card has loaded.
            if (mIsBusy || mCard == null) return;

            mIsBusy = true;
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
            // Sends the lock or unlock click tag with the "continuer" label, matching the
            // AppCenter event above.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mIsLocked
                ? ATInternetTags.NUM_LOCK_CARD_STEP1_LOCK_CLICK
                : ATInternetTags.NUM_UNLOCK_CARD_STEP1_UNLOCK_CLICK, GestureAction.Navigate, "continuer");
            var mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            var mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            // Reads the first name through CurrentUser.Customer; both must be set in the session
            // for either request to be built.
            string firstname = mSessionService.CurrentUser.Customer.FirstName;
            if (mIsLocked)
            {
                await ShowLoaderAsync();
                // The lock request carries the card's PanId and PublicRepresentation, the first
                // name, the card operations and the encoded device identifier.
                LockCardResponse lockCardResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardLockService>().LockCardAsync(new LockCardRequest
                {
                    PanId = mCard.PanId,
                    PublicRepresentation = mCard.PublicRepresentation,
                    FirstName = firstname,
                    CardOperations = mCardOperations,
                    DeviceProxyId = mSessionService.DeviceDNAEncoded
                });
                // On the lock path the busy flag is cleared as soon as the response arrives,
                // before the next page is pushed.
                mIsBusy = false;
                // A null response, a missing header or IsSuccess false all count as failure and
                // lead to StepError.
                if (lockCardResponse == null || lockCardResponse.Header == null || !lockCardResponse.Header.IsSuccess)
                {
                    
                    await Navigation.PushAsync(new StepError(mIsLocked));
                }
                else
                {
                    await Navigation.PushAsync(new Step2(mIsLocked));
                }
                // The loader is hidden only after the next page has been pushed.
                await HideLoaderAsync();
            }
            else
            {
                await ShowLoaderAsync();
                // The unlock request carries the device identifier twice: DeviceDNA parsed with
                // Json.NET into a dynamic object, and the encoded string as DeviceProxyIdEncoded.
                dynamic deviceProxyId = JsonConvert.DeserializeObject<dynamic>(mSessionService.DeviceDNA);
                UnlockCardRequest unlockCardRequest = new UnlockCardRequest
                {
                    PanId = mCard.PanId,
                    PublicRepresentation = mCard.PublicRepresentation,
                    FirstName = firstname,
                    CardOperations = mCardOperations,
                    DeviceProxyId = deviceProxyId,
                    DeviceIdGalrivo = mCredentialService.DeviceIdGalrivo,
                    DeviceProxyIdEncoded = mSessionService.DeviceDNAEncoded,
                    EnrolledWebAccount = mCredentialService.Ino,
                    Username = mCredentialService.UserName
                };
                UnlockCardResponse unlockCardResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardLockService>().UnlockCardAsync(unlockCardRequest);

                // Same failure test as the lock path; on failure no return handler is attached.
                if (unlockCardResponse == null || unlockCardResponse.Header == null || !unlockCardResponse.Header.IsSuccess)
                {
                    await Navigation.PushAsync(new StepError(mIsLocked));
                }
                else
                {                                          
                    // On success the response's Flow is stored in the session before strong
                    // authentication starts. The return handler is attached before navigating
                    // away, so it is in place when this page appears again.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = unlockCardResponse.Flow;
                    mAppearingAfterSuccess = async (sender, e) =>
                    {
                        await OnAppearingAfterSuccessAsync();
                    };
                    mPage.Appearing += mAppearingAfterSuccess;
                    // The unlock is not finished here; the request is sent again from
                    // OnAppearingAfterSuccessAsync once the user comes back from strong
                    // authentication.
                    await StrongAuthHelper.GoToNextStep(Navigation, comingFromNumScreen: "unlock");
                }

                await HideLoaderAsync();
                // Unlike the lock path, the busy flag is cleared only after navigation and hiding
                // the loader.
                mIsBusy = false;
            }

        }

        /// <summary>
        /// Attaches the loading handler through the stored delegate so it can be removed later; the
        /// Disappearing lambda is not stored and stays attached.
        /// </summary>
        private void SetEventHandlers(Page page)
        {
            mAppearing = async (sender, e) => await OnAppearingAsync();
            page.Appearing += mAppearing;
            page.Disappearing += (sender, e) => OnDisappearingAsync();
            
        }

        /// <summary>
        /// Runs when the page reappears after the unlock flow has started. If authentication
        /// went through, the unlock request is sent again and leads to Step2 or StepError. If the
        /// user backed out, the pending transaction is cancelled and refused.
        /// </summary>
        private async Task OnAppearingAfterSuccessAsync()
        {
            // Returns without detaching the handler if a request is already flagged as running.
            if (mIsBusy) return;

            mIsBusy = true;

            // IsStrongAuthBackClicked tells the two returns apart: false leads to a second unlock
            // request, true to cancelling the pending transaction.
            if (!StrongAuthHelper.IsStrongAuthBackClicked)
            {
                // Detached first so later appearances of this page do not send the unlock request
                // again.
                mPage.Appearing -= mAppearingAfterSuccess;
                Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mIsLocked
                ? ATInternetTags.NUM_LOCK_CARD_STEP1_LOCK_CLICK
                : ATInternetTags.NUM_UNLOCK_CARD_STEP1_UNLOCK_CLICK, GestureAction.Navigate, "continuer");
                var mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
                var mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
                string firstname = mSessionService.CurrentUser.Customer.FirstName;
                
                    await ShowLoaderAsync();
                    // Builds the same request as ExecuteContinueAsync from fresh session and
                    // credential values.
                    dynamic deviceProxyId = JsonConvert.DeserializeObject<dynamic>(mSessionService.DeviceDNA);
                    UnlockCardRequest unlockCardRequest = new UnlockCardRequest
                    {
                        PanId = mCard.PanId,
                        PublicRepresentation = mCard.PublicRepresentation,
                        FirstName = firstname,
                        CardOperations = mCardOperations,
                        DeviceProxyId = deviceProxyId,
                        DeviceIdGalrivo = mCredentialService.DeviceIdGalrivo,
                        DeviceProxyIdEncoded = mSessionService.DeviceDNAEncoded,
                        EnrolledWebAccount = mCredentialService.Ino,
                        Username = mCredentialService.UserName
                };
                    UnlockCardResponse res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardLockService>().UnlockCardAsync(unlockCardRequest);
                    // Here the loader is hidden before the result page is pushed, the reverse of
                    // ExecuteContinueAsync.
                    await HideLoaderAsync();
                    if (res == null || res.Header == null || !res.Header.IsSuccess)
                    {
                        await Navigation.PushAsync(new StepError(mIsLocked));
                    }
                    else
                    {
                        await Navigation.PushAsync(new Step2(mIsLocked));
                    }

                
            }
            else
            {
                await ShowLoaderAsync();

                // Detached on this path too, so the user can tap continue again without the
                // previous attempt firing as well.
                mPage.Appearing -= mAppearingAfterSuccess;

                string transactionId = "";

                // The transaction is fetched before it is cancelled so its message is still
                // available for the refusal below; pending notifications are cleared as well.
                PendingOperationDetails transaction = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().GetTransaction();
                await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
                App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();

                // A refusal is sent only when a transaction ID can be parsed from a non-empty
                // message; otherwise nothing is sent to the strong authentication service.
                if (transaction.TransactionMessage != "")
                {
                    transactionId = StringOperations.ParseTransactionId(transaction.TransactionMessage);
                }

                if (!string.IsNullOrEmpty(transactionId))
                {
                    // Reports the push as "REFUSED" for that transaction, with the user name from
                    // the credentials service as its value.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(
                        new ResultPushRequest
                        {
                            StatusPush = "REFUSED",
                            TransactionId = transactionId,
                            Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
                        });
                }

                await HideLoaderAsync();
                
            }

            // Reached on both paths, so the busy flag is cleared after either outcome.
            mIsBusy = false;
        }

        /// <summary>
        /// Runs on each appearance until OnDisappearingAsync detaches it, loading the card first
        /// and then the translations under one loader.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadCardsAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        /// <summary>
        /// Asks for the step-1 data for the selected card GUID and hands the response to
        /// ResponseHelper before checking it. Only a response with a successful header replaces the
        /// card; otherwise mCard keeps its previous value.
        /// </summary>
        private async Task LoadCardsAsync()
        {
            GetStep1Request getStep1Request = new GetStep1Request();
            getStep1Request.Guid = mSelectedCardGuid;
            GetStep1Response cardResponses = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardLockService>().GetStep1Async(getStep1Request);
            await ResponseHelper.ProcessResponseAsync(cardResponses, Navigation);
            if (cardResponses?.Header != null && cardResponses.Header.IsSuccess)
            {
                SetCard(cardResponses.Card);
            }
        }

        private void SetCard(Card card)
        {
            // The label and image both come from the card's category code; mCard is set last, and
            // from then on Continue is no longer ignored.
            CardTitle = CardsHelper.GetLabel(card.CategoryCode);
            CardImage = CardsHelper.GetImage(card.CategoryCode);
            mCard = card;
        }

        private async Task LoadTranslationsAsync()
        {
            // Picks the translation page by mode and reads three fixed keys; Dictionary's indexer
            // throws KeyNotFoundException if a key is missing.
            if (mIsLocked)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LockCard_Step1");
                PageTitle = Translations["LockCard_Step1_Label_Title"];
                CardSubtext = Translations["LockCard_Step1_Label_SubText"];
                ButtonText = Translations["LockCard_Step1_Button_LockCard"];
            }
            else
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UnlockCard_Step1");
                PageTitle = Translations["UnlockCard_Step1_Label_Title"];
                CardSubtext = Translations["UnlockCard_Step1_Label_SubText"];
                ButtonText = Translations["UnlockCard_Step1_Button_UnlockCard"];
            }
        }

        /// <summary>
        /// Detaches the loading handler from the base class's Page when the page disappears, such
        /// as on going to strong authentication, so returning does not reload the card. Despite its
        /// name it is synchronous.
        /// </summary>
        private void OnDisappearingAsync()
        {
            Page.Appearing -= mAppearing;
        }
        #endregion
    }

    
}
