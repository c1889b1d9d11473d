/*
 * Backs a popup that signs a user in with a biometric prompt and reports the outcome to the
 * caller. The constructor records an analytics event and a page tag, classed as email or id by
 * whether the username contains "@". On each Appearing, it loads translations and then starts the
 * plugin's authentication. Success runs the caller's login command, and failure or an error runs
 * the caller's clear-password command, in both cases after closing all popups. One
 * CancellationTokenSource is shared between the prompt and CancelCommand, which cancels it, sends
 * tracking and removes this popup.
 */
using System.Windows.Input;

using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    public class VMFingerprintLoginPopup : PageViewModel
    {
        /// <summary>
        /// Created once in the constructor and shared by ExecuteAwaitFingerprint and ExecuteCancel.
        /// </summary>
        private CancellationTokenSource tokenSource;

        #region Commands
        ICommand mExecuteLogin;
        ICommand mExecuteClearPassword;
        #endregion Commands
        #region Properties

        string mUsername;
        Mopups.Pages.PopupPage mPopupPage;
        Dictionary<string, string> mTranslations;
        
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ICommand CancelCommand { get; set; }

        #endregion

        #region Constructor
        public VMFingerprintLoginPopup(INavigation navigation, Page page, ICommand executeLogin, ICommand clearPassword, string username, Mopups.Pages.PopupPage popupPage) : base(navigation, page, new TitleBarDTO())
        {
            mUsername = username;
            SetEventHandlers();
            mPopupPage = popupPage;

            // A username containing "@" is classed as an email and any other as an id; the page
            // tag becomes "email-touch-id" or "iad-touch-id".
            if (username.Contains("@")) {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "UsernameType", "email" }, { "Username", username } });
                SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP, "email-touch-id");
            }
            else {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "UsernameType", "id" }, { "Username", username } });
                SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP, "iad-touch-id");
            }

            SetCommands();

            mExecuteLogin = executeLogin;
            mExecuteClearPassword = clearPassword;
            // Set before the constructor returns, so it exists by the time the Appearing handler
            // first runs.
            tokenSource = new CancellationTokenSource();
        }
        #endregion

        #region Commands

        private void SetCommands()
        {
            CancelCommand = new Command(async () => await ExecuteCancel());
        }

        async Task ExecuteCancel()
        {
            // Cancels the token passed to AuthenticateAsync so a pending prompt ends before
            // tracking and closing. If that raises OperationCanceledException,
            // ExecuteAwaitFingerprint ignores it.
            tokenSource.Cancel();

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "Cancel" }, { "UsernameType", mUsername.Contains("@") ? "email" : "id" }, { "Username", mUsername } });

            // Same "@" rule as the constructor, giving an "email" or "id" event tag and view tag.
            if (mUsername.Contains("@"))
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, Services.Tracking.GestureAction.Navigate, "email");
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, "email");
            }
            else
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, Services.Tracking.GestureAction.Navigate, "id");
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, "id");
            }


            // Skips removal when the popup is already gone from the stack.
            if (MopupService.Instance.PopupStack.Contains(mPopupPage))
            {
                await MopupService.Instance.RemovePageAsync(mPopupPage);
            }

        }

        #endregion Commands

        #region Event Handlers
        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion Event Handlers

        #region Methods
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
            // Must run after LoadTranslationsAsync, because the prompt reads its title and detail
            // from Translations.
            await ExecuteAwaitFingerprint();
        }
        private async Task LoadTranslationsAsync()
        {
            // Only Android loads texts here; on other platforms Translations is left as it was.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintActivationConnectionPopup");
            }
        }
        #endregion Methods

        private async Task ExecuteAwaitFingerprint()
        {
            // Both keys are required. A missing key throws KeyNotFoundException here, before the
            // try block, so it is not handled below.
            var Config = new AuthenticationRequestConfiguration(Translations["FingerprintActivationConnectionPopup_Label_Popup_Title"], Translations["FingerprintActivationConnectionPopup_Label_Popup_Detail"]);
            try
            {
                var result = await CrossFingerprint.Current.AuthenticateAsync(Config, tokenSource.Token);
                // Closes every popup, not just this one, before the chosen command runs.
                await Mopups.Services.MopupService.Instance.PopAllAsync();
                // Any result that is not Authenticated, such as a denied or failed scan, clears
                // the password instead of logging in.
                if (result.Authenticated)
                    mExecuteLogin.Execute(null);
                else
                    mExecuteClearPassword.Execute(null);
            }
            catch (Exception exc)
            {
                // Compares the exact type, so only OperationCanceledException itself is ignored;
                // derived types such as TaskCanceledException take the error path.
                if (exc.GetType() != typeof(OperationCanceledException))
                {
                    // Clears the password, closes all popups, then records the error in Crashes
                    // and the app's own analytics log.
                    mExecuteClearPassword.Execute(null);
                    await Mopups.Services.MopupService.Instance.PopAllAsync();
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(exc);
                    Helpers.AnalyticsOperations.Log(exc, GetType().FullName);
                }
            }
        }
    }
}
