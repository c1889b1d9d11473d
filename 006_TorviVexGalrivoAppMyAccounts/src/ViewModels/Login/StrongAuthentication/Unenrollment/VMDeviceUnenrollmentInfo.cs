/*
 * A view model for the information page shown before a device is deactivated for strong
 * authentication, offering cancel and deactivate actions. The constructor stores a transaction id
 * and two flags that later choose how deactivation proceeds, and registers a handler that loads
 * this page's translations on each appearance. Both actions first send a tracking event, with
 * "annuler" for cancel and "desactiver" for deactivate. Deactivation marks unenrollment as
 * requested in the credentials service, then either cancels a pending push transaction and
 * optionally reports the push as disabled, or unenrolls the local device if a PIN exists; each
 * branch ends on a success or error page.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Unenrollment
{
    public class VMDeviceUnenrollmentInfo : PageViewModel
    {
        private readonly INavigation mNavigation;
        /// <summary>
        /// Used only as the TransactionId of the ResultPush request.
        /// </summary>
        private readonly string mTransactionId;
        /// <summary>
        /// Chooses between the push-notification branch and the local unenrollment branch in
        /// ExecuteDeactivateAsync.
        /// </summary>
        private readonly bool mIsPushNotification;
        /// <summary>
        /// Within the push branch, decides whether the push status is reported to the server after
        /// the transaction is cancelled.
        /// </summary>
        private readonly bool mCallStatusPushCallback;
        private Dictionary<string, string> mTranslations;

        public VMDeviceUnenrollmentInfo(INavigation navigation, Page page, string transactionId, bool isPushNotification, bool callStatusPushCallback, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mTransactionId = transactionId;
            mIsPushNotification = isPushNotification;
            mCallStatusPushCallback = callStatusPushCallback;

            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            CancelCommand = new Command(async () => await ExecuteCancelAsync());
            DeactivateCommand = new Command(async () => await ExecuteDeactivateAsync());
        }

        private void SetTags()
        {
            // Uses the overload that takes the format string and its argument separately.
            SetPageTagging(ATInternetTags.STRONG_AUTH_AUTHENTICATION, "info-code-conf");
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task ExecuteCancelAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(
                    ATInternetTags.STRONG_AUTH_UNENROLLMENT_EVENT,
                    GestureAction.Navigate,
                    "annuler");

            // Cancel only pops this page; it changes no credentials state.
            await mNavigation.PopAsync();
        }

        private async Task ExecuteDeactivateAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(
                    ATInternetTags.STRONG_AUTH_UNENROLLMENT_EVENT,
                    GestureAction.Navigate,
                    "desactiver");

            ICredentialsService credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            // The flag is set before any branch runs, so it stays true whether or not the later
            // calls succeed; VMDeviceUnenrollmentAreYouSure's cancel resets it.
            credentialsService.IsUnenrollmentRequested = true;

            // One tag, the authentication format filled with "conf-desenr", is passed to every
            // success page this method pushes.
            string successPageTag = string.Format(ATInternetTags.STRONG_AUTH_AUTHENTICATION, "conf-desenr");

            // Three paths: push with callback cancels the transaction and reports "DISABLED", push
            // without callback only cancels the transaction, and no push unenrolls the device
            // locally.
            if (mIsPushNotification)
            {
                await ShowLoaderAsync();

                await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();

                if (mCallStatusPushCallback)
                {
                    // The request reports the push status "DISABLED" for the stored transaction,
                    // with the user name from the credentials service as its value.
                    ResultPushResponse resultPushRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(new ResultPushRequest
                    {
                        StatusPush = "DISABLED",
                        TransactionId = mTransactionId,
                        Value = credentialsService.UserName
                    });

                    // The loader is hidden before ResponseHelper runs and before any page is
                    // pushed.
                    await HideLoaderAsync();

                    // ProcessResponseAsync runs for every result, and a success or error page is
                    // pushed after it regardless of what it did.
                    await ResponseHelper.ProcessResponseAsync(resultPushRes, mNavigation);

                    if (resultPushRes?.Header != null && resultPushRes.Header.IsSuccess)
                    {
                        await mNavigation.PushAsync(new GenericSuccess("", "DeviceUnenrollmentSuccess", successPageTag));
                    }
                    else
                    {
                        // The error message comes from the GenericError page's translations, while
                        // the title comes from this page's Translations, which the Appearing
                        // handler must have loaded.
                        Dictionary<string, string> globalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                        await mNavigation.PushAsync(new GenericError(new Command(async () =>
                        {
                            await mNavigation.PopToRootAsync();
                        }), globalTranslations["GenericError_Label_NotCompletedForSafety"], Translations["DeviceUnenrollmentInfo_Title"]));
                    }
                }
                else
                {
                    // Without the callback the success page follows as soon as the transaction is
                    // cancelled, with no server result to check.
                    await HideLoaderAsync();

                    await mNavigation.PushAsync(new GenericSuccess("", "DeviceUnenrollmentSuccess", successPageTag));
                }
            }
            else
            {
                // No loader is shown on this path; the success page is pushed once the local
                // unenrollment call returns.
                await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().UnenrollDeviceIfPinExists();

                await mNavigation.PushAsync(new GenericSuccess("", "DeviceUnenrollmentSuccess", successPageTag));
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // Besides display, these translations give the error page its title in
            // ExecuteDeactivateAsync.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DeviceUnenrollmentInfo");
        }

        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }

            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public ICommand CancelCommand { get; set; }

        public ICommand DeactivateCommand { get; set; }
    }
}
