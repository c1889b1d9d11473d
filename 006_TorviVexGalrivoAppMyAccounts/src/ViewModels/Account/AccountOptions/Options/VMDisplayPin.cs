/*
 * Runs the display-PIN option: a tap either opens a card chooser or starts a PIN request that
 * hands off to a strong-authentication step, and the page's next appearance completes the flow.
 * The first pass calls the step-1 service, creates a fresh key pair and requests the encrypted
 * PIN. If a strong-auth flow comes back, it stores that flow in the session and arms a one-shot
 * Appearing handler. When the user returns, that handler either repeats the requests and decrypts
 * the PIN for the DisplayPin page, or, if strong auth was backed out of, cancels the pending
 * transaction and reports it refused. Both passes hold the global AppBusyHelper flag, so taps and
 * appearances cannot overlap.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
    public class VMDisplayPin : VMAccountOptionBase
    {
        private Page mPage;
        private bool mIsBusy;
        private CardOption mCardOption;
        private INavigation _navigation;
        /// <summary>
        /// The handler is kept as a field so the exact same delegate can be removed with -=; a new
        /// lambda would not match and could not be detached.
        /// </summary>
        private EventHandler mAppearingHandler;

        public VMDisplayPin(INavigation navigation, Page page, Dictionary<string, string> translations, CardOption cardOptions, bool isDisabled)
            : base(navigation, page, translations, isDisabled)
        {
            // The command captures the constructor argument, which is the same object stored in
            // mCardOption for the appearing pass.
            TapCommand = new Command(async () => await ExecNavigateToDisplayPin(cardOptions));

            mCardOption = cardOptions;
            mPage = page;
            _navigation = navigation;
            mAppearingHandler = async (sender, e) => await OnAppearingAfterSuccessAsync();
        }

        private async Task ExecNavigateToDisplayPin(CardOption cardOptions)
        {
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    {"ACTION", "Navigate"},
                    {"BUTTON", "display pin"}
                });

                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_DASHBOARD_OPTIONS_DISPLAYPIN_CLICK, GestureAction.Navigate, "display pin");

                // More than one GUID goes to the chooser page; counts of one and zero both take
                // the direct path, which reads Guids[0].
                if (cardOptions.Guids.Count > 1)
                {
                    // The busy flag is released before the push, so this action does not block the
                    // chooser page while it is open.
                    AppBusyHelper.IsActionInProgress = false;
                    await _navigation.PushAsync(new CardChoice(cardOptions.Guids, cardOptions.CardOperations), false);
                }
                else
                {

                    await ShowLoaderAsync();


                    GetCardPinDisplayStep1Request displayStep1Request = new GetCardPinDisplayStep1Request
                    {
                        Guids = cardOptions.Guids
                    };
                    ICredentialsService mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();

                    // On this pass the step-1 response is only handed to ResponseHelper; its
                    // content is not kept.
                    await ResponseHelper.ProcessResponseAsync(await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardPinDisplayService>().GetCardPinDisplayStep1(displayStep1Request), _navigation);


                    ISessionService mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

                    string firstname = mSessionService.CurrentUser.Customer.FirstName;



                    // A new key pair is created before each request, and its public half travels
                    // in EncryptionKey below.
                    await EncryptionHelper.CreateEncryption2048KeysAsync();
                    GetEncryptedPinRequest encryptedPinRequest = new GetEncryptedPinRequest
                    {
                        CardOperations = cardOptions.CardOperations,
                        Guid = cardOptions.Guids[0],
                        FirstName = firstname,
                        DeviceProxyId = mSessionService.DeviceDNAEncoded,
                        EncryptionKey = EncryptionHelper.GetPublicKey(),
                        ExternalReference = mSessionService.CurrentContract.ExternalReference,
                        Username = mCredentialService.UserName
                    };


                    GetEncryptedPinResponse res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardPinDisplayService>().GetEncryptedPinAsync(encryptedPinRequest);

                    // The flag is released before the result checks, so the strong-auth step and
                    // error pages are not blocked by this action.
                    AppBusyHelper.IsActionInProgress = false;

                    if (res != null)
                    {
                        // A null Header counts as failure through the ?? false fallback.
                        if (res.Header?.IsSuccess ?? false)
                        {
                            if (res.Flow != null)
                            {
                                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = res.Flow;
                                // Detaching first keeps at most one subscription even after
                                // repeated taps, so the completion runs once per return to the
                                // page.
                                mPage.Appearing -= mAppearingHandler;
                                mPage.Appearing += mAppearingHandler;
                                await StrongAuthHelper.GoToNextStep(_navigation, false, "displayPin");
                            }
                            else
                            {
                                await GoToError(res);
                            }
                        }
                        else
                        {
                            await GoToError(res);
                        }
                    }
                    else
                    {
                        await GoToError(res);
                    }


                    await HideLoaderAsync();

                }
            }
        }

        /// <summary>
        /// Runs when the page appears after the strong-auth step was started; the StrongAuthHelper
        /// back flag chooses between finishing the PIN display and cancelling the pending
        /// transaction.
        /// </summary>
        private async Task OnAppearingAfterSuccessAsync()
        {
            if (!AppBusyHelper.IsActionInProgress)
            {
                AppBusyHelper.IsActionInProgress = true;

                #region is action already in progress and not back clicked from OTP

                if (!StrongAuthHelper.IsStrongAuthBackClicked)
                {
                    mPage.Appearing -= mAppearingHandler;
                    Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                    {
                        {"ACTION", "Navigate"},
                        {"BUTTON", "display pin"}
                    });

                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_DASHBOARD_OPTIONS_DISPLAYPIN_CLICK, GestureAction.Navigate, "display pin");

                    await ShowLoaderAsync();
                    #region SHORTEN ACTION

                    GetCardPinDisplayStep1Request displayStep1Request = new GetCardPinDisplayStep1Request
                    {
                        Guids = mCardOption.Guids
                    };
                    ICredentialsService mCredentialService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
                    // Unlike the first pass, this response is kept, because its first card is
                    // handed to the DisplayPin page.
                    GetCardPinDisplayStep1Response cardValueResponse =
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardPinDisplayService>().GetCardPinDisplayStep1(displayStep1Request);

                    await ResponseHelper.ProcessResponseAsync(cardValueResponse, _navigation);

                    #endregion

                    ISessionService mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

                    string firstname = mSessionService.CurrentUser.Customer.FirstName;




                    // Keys are created again here, so the PIN decrypted below comes from a request
                    // that carried this new public key.
                    await EncryptionHelper.CreateEncryption2048KeysAsync();


                    GetEncryptedPinRequest encryptedPinRequest = new GetEncryptedPinRequest
                    {
                        CardOperations = mCardOption.CardOperations,
                        Guid = mCardOption.Guids[0],
                        FirstName = firstname,
                        DeviceProxyId = mSessionService.DeviceDNAEncoded,
                        EncryptionKey = EncryptionHelper.GetPublicKey(),
                        ExternalReference = mSessionService.CurrentContract.ExternalReference,
                        Username = mCredentialService.UserName
                    };

                    GetEncryptedPinResponse cardResponses =
                       await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardPinDisplayService>().GetEncryptedPinAsync(encryptedPinRequest);


                    // The loader is hidden before branching, so both the DisplayPin page and the
                    // error path open without it.
                    await HideLoaderAsync();

                    if (cardResponses != null)
                    {
                        if (cardResponses.Header?.IsSuccess ?? false)
                        {
                            // An empty or null result from DecryptPin is treated like a failed
                            // response and routed to the error page.
                            string code = EncryptionHelper.DecryptPin(cardResponses.Code);

                            if (string.IsNullOrEmpty(code))
                            {
                                await GoToError(cardResponses);
                            }
                            else
                            {
                                // The page receives the first card from the step-1 response, the
                                // clear PIN and the display time from the server.
                                await _navigation.PushAsync(new DisplayPin(cardValueResponse.Cards[0], code, cardResponses.PinDisplayTime));
                            }
                        }
                        else
                            await GoToError(cardResponses);

                    }
                    else
                        await GoToError(cardResponses);
                }
                #endregion

                else
                {
                    await ShowLoaderAsync();

                    // Detached on this back path as well as on the display path, so the handler
                    // runs only once per subscription.
                    mPage.Appearing -= mAppearingHandler;

                    // The id stays empty unless a non-empty transaction message is parsed, and an
                    // empty id means no refusal is sent.
                    string transactionId = string.Empty;
                    #region StrongAuthFailedAction

                    //get info about transaction - if exists
                    var transaction = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().GetTransaction();
                    //subscription of other strong authentication - disposed
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
                    //if transaction in process - inform homehub
                    App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();
                    if (transaction.TransactionMessage != "")
                    {
                        transactionId = StringOperations.ParseTransactionId(transaction.TransactionMessage);
                    }

                    // The refusal is reported only when an id was found, with status REFUSED and
                    // the stored username as the value.
                    if (!string.IsNullOrEmpty(transactionId))
                    {
                        ResultPushRequest cancelConfirmRequest = new ResultPushRequest()
                        {
                            StatusPush = "REFUSED",
                            TransactionId = transactionId,
                            Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName,
                        };
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(cancelConfirmRequest);
                    }
                    #endregion
                    await HideLoaderAsync();
                }
                // This line is reached on both branches, so the flag is cleared whether the PIN
                // was shown, an error page opened or the transaction was refused.
                AppBusyHelper.IsActionInProgress = false;
            }
        }
        /// <summary>
        /// Every failure case goes to the shared PIN error handling, with this class's full type
        /// name alongside the response, which may be null.
        /// </summary>
        private async Task GoToError(GetEncryptedPinResponse res)
        {
            await CardsHelper.GoToPinError(_navigation, res, GetType().FullName);
        }
    }

}
