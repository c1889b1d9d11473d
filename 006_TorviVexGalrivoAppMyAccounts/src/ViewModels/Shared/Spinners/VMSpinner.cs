/*
 * Backs a waiting page used by two flows, chosen by pageName. For SpinnerCodeSMS it starts a
 * one-shot timer that pushes the given next page after secondsToNav seconds, and it puts the
 * string argument into the info text. For SpinnerInProgress it handles a strong-authentication
 * push on the first appearance. It either calls ResultPush with the transaction id and user name
 * or goes straight to success, then pushes a success or error page. That page's button leads to
 * the dashboard or the home page, depending on the session. Every appearance first reloads the
 * page translations.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using system = System.Threading.Tasks.Task;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Spinners
{
    public class VMSpinner : PageViewModel
    {
        private Dictionary<string, string> mTranslations;
        private string mInfoText;
        private INavigation mNavigation;
        private string mPageName;
        private string mStringArgument;
        /// <summary>
        /// When this is false, the push is treated as accepted and the service is not called.
        /// </summary>
        private bool mCallStatusPushCallback;
        /// <summary>
        /// This is set before the service call is awaited, so later Appearing events skip the
        /// result handling.
        /// </summary>
        private bool mResultPushHandled;
        
        public VMSpinner(INavigation navigation, Page page, string pageName, string stringArgument, int secondsToNav, Page pageToNav, bool callStatusPushCallback, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mPageName = pageName;
            mStringArgument = stringArgument;
            mCallStatusPushCallback = callStatusPushCallback;
            if (mPageName == "SpinnerCodeSMS")
            {
                // Returning false from the callback stops the timer after one tick, so the next
                // page is pushed only once.
                Device.StartTimer(TimeSpan.FromSeconds(secondsToNav), () =>
                {
                    Task.Factory.StartNew(() =>
                    {
                        // The push is marshalled back to the main thread because navigation has to
                        // run there.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await mNavigation.PushAsync(pageToNav);
                        });
                    });
                    return false;
                });
            }
            SetTags();
            SetEventHandlers();
        }

        #region Event Handlers
        private void SetEventHandlers()
        {
            // The handler is attached for the life of the page; the push result call itself runs
            // only on the first appearance, not when the user navigates back to it.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        #endregion Event Handlers
        
        #region Methods
        private void SetTags()
        {
            if(mPageName == "SpinnerCodeSMS")
            {
                // SpinnerCodeSMS uses the OTP tag and SpinnerInProgress uses the strong-auth push
                // journey tag. Any other page name sets no page tagging.
                SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, new string[] { "envoi-code-securite" });
            }
            else if(mPageName == "SpinnerInProgress")
            {
                SetPageTagging(ATInternetTags.STRONG_AUTH_PUSH_JOURNEY, new string[] { "sablier" });
            }
        }
        private async system OnAppearingAsync()
        {
            await LoadTranslationsAsync();
            
            if (mPageName == "SpinnerInProgress" && !mResultPushHandled)
            {
                mResultPushHandled = true;
                ResultPushResponse resultPushResponse = null;
                if (mCallStatusPushCallback)
                {
                    // The request carries a fixed OK status, the transaction id that was passed as
                    // the string argument, and the stored user name.
                    resultPushResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(new ResultPushRequest
                    {
                        StatusPush = "OK",
                        TransactionId = mStringArgument,
                        Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
                    });
                    
                    // A null response, a missing header or a header that does not report success
                    // all lead to the generic error page.
                    if(resultPushResponse?.Header != null && resultPushResponse.Header.IsSuccess)
                    {
                        await ExecuteResultPushSuccess();
                    }
                    else
                    {
                        var translation = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("GenericError", "GenericError_Label_NotCompletedForSafety");
                        // This reads SpinnerInProgress_Title from the dictionary loaded at the
                        // start of this call, so the page translations must contain that key or
                        // the dictionary indexer throws.
                        await mNavigation.PushAsync(new GenericError(new Command(async () => { await NavigateFromButton(); }), translation, Translations["SpinnerInProgress_Title"], "", null));
                    }
                }
                else
                {
                    await ExecuteResultPushSuccess();
                }
            }
        }
        private async system ExecuteResultPushSuccess()
        {
            // The journey tag is formatted with "ok" so the accepted outcome is tracked on the
            // success page.
            string trackingXiti = string.Format(ATInternetTags.STRONG_AUTH_PUSH_JOURNEY, "ok");
            await mNavigation.PushAsync(new GenericSuccess("", "TransactionAcceptedSuccess", trackingXiti, new Command(async () => { await NavigateFromButton(); })));
        }

        private async system NavigateFromButton()
        {
            // A signed-in user gets a new dashboard page and anyone else gets a new home page.
            // Either one is pushed on top of the current stack.
            if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null)
            {
                await mNavigation.PushAsync(new Views.Home.Dashboard("", ""));
            }
            else
            {
                await mNavigation.PushAsync(new Views.Home.Home(false, true, false, false));
            }
        }
        private async system LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(mPageName);
            // The key is built from the page name, for example SpinnerCodeSMS_Label_InfoText. For
            // the SMS flow, the string argument is then formatted into that text.
            InfoText = Translations[mPageName + "_Label_InfoText"];
            if (mPageName == "SpinnerCodeSMS")
            {
                InfoText = string.Format(InfoText, mStringArgument);
            }
        }
        #endregion Methods

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        public string InfoText
        {
            get => mInfoText;
            set => SetProperty(ref mInfoText, value);
        }

    }
}
