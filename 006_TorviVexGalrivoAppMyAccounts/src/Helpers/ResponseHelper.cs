/*
 * Turns a service response into a UI reaction: a session-expired popup, an invalid-scope popup, a
 * redirect home, or a generic error popup sent along with an analytics tag.
 * ProcessUnsuccessfulResponseAsync chooses the reaction from the header's status code and message.
 * ProcessResponseAsync and ProcessUnsuccessfulIsaacResponseAsync hand their failing cases to it.
 * Each popup loads a page dictionary and the "Global" dictionary from ITranslationService, then
 * shows a VMConfirmDialog through INativePages. The dialog's OK command decides where navigation
 * goes next. Services are resolved on every call from the app's MAUI service provider.
 */
using System.Net;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class ResponseHelper
    {
        /// <summary>
        /// Returns false only for a non-null response whose header reports success. Every other
        /// case returns true after reacting, including a null response or a null header.
        /// </summary>
        public static async Task<bool> ProcessUnsuccessfulResponseAsync(this ResponseBase res, INavigation navigation, string popupTitle = "", string popupErrorMsg = "")
        {
            bool flagErrorManaged = false;

            if (res is not null && res?.Header is not null && !res.Header.IsSuccess)
            {
                if (!string.IsNullOrEmpty(res.Header.ResponseMessage))
                {
                    if (res.Header.ResponseCode == HttpStatusCode.Unauthorized || res.Header.ResponseCode == HttpStatusCode.BadRequest)
                    {
                        // These three markers are matched case-insensitively anywhere in the
                        // message, so "invalid_token: expired" matches. The NO_TOKEN and
                        // invalid_scope checks below compare the whole message exactly, so
                        // "no_token" would not match NO_TOKEN.
                        if (res.Header.ResponseMessage.ToUpper().Contains("BEMOBILE_SID_ERR") || res.Header.ResponseMessage.ToUpper().Contains("INVALID_TOKEN") || res.Header.ResponseMessage.ToUpper().Contains("INVALID_GRANT"))
                        {
                            // The popup is skipped when StrongAuthTransactionDetails is the top
                            // page of the main page's stack, not of the navigation passed in. The
                            // response is still marked handled, so nothing else is shown and true
                            // is returned.
                            if (Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault()?.GetType() != typeof(StrongAuthTransactionDetails))
                            {
                                await ShowSessionExpiredAsync(navigation);
                            }
                            flagErrorManaged = true;
                        }
                        else if (res.Header.ResponseMessage == "NO_TOKEN")
                        {
                            await XamarinOperations.RedirectToHomeAsync(navigation);
                            flagErrorManaged = true;
                        }
                        else if (res.Header.ResponseMessage == "invalid_scope")
                        {
                            await ShowInvalidScopeAsync(navigation);
                            flagErrorManaged = true;
                        }
                    }
                }
                // Reached when the message is empty, when the code is neither 401 nor 400, or when
                // a 401 or 400 message matches none of the markers above. For example, a 400 with
                // message "Bad input" arrives here and ends in the generic popup.
                if (!flagErrorManaged)
                {
                    // A 403 goes straight home, with no popup and no tracking tag.
                    if (res.Header.ResponseCode == HttpStatusCode.Forbidden)
                    {
                        await XamarinOperations.RedirectToHomeAsync(navigation);
                        flagErrorManaged = true;
                    }
                    else
                    {
                        var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
                        // The tag depends on whether a customer is loaded: a signed-in customer
                        // gets the dashboard error tag, anyone else the login error tag. The raw
                        // response message is sent as the tag's detail.
                        if (sessionService.CurrentUser?.Customer is not null)
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_ERROR, GestureAction.Navigate, res.Header.ResponseMessage);
                        }
                        else
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CONNEXION_LOGIN_ERREUR, GestureAction.Navigate, res.Header.ResponseMessage);
                        }
                        await ShowGenericErrorAsync(navigation, popupTitle, popupErrorMsg);
                        flagErrorManaged = true;
                    }
                }                
            }
            // This second pass covers what the first block skips: a null response or a response
            // with a null header. A failing header with a header present has already been handled
            // above.
            var flagResponseOK = false;
            if (res is not null)               
            {
                flagResponseOK = res.Header is not null && res.Header.IsSuccess;               
            }
            // For a null response or header, flagResponseOK stays false and flagErrorManaged stays
            // false, so this branch runs. The tag detail is then null through the null-conditional
            // access.
            if (res is null || (!flagResponseOK && !flagErrorManaged))
            {
                var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
                if (sessionService.CurrentUser?.Customer is not null)
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.DASHBOARD_ERROR, GestureAction.Navigate, res?.Header?.ResponseMessage);
                }
                else
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CONNEXION_LOGIN_ERREUR, GestureAction.Navigate, res?.Header?.ResponseMessage);
                }
                await ShowGenericErrorAsync(navigation, popupTitle, popupErrorMsg);
                flagErrorManaged = true;
            }

            return flagErrorManaged;
        }

        /// <summary>
        /// A successful response causes no action. The handled flag returned by the inner call is
        /// discarded.
        /// </summary>
        public static async Task ProcessResponseAsync(this ResponseBase res, INavigation navigation, string popupTitle = "", string popupErrorMsg = "")
        {
            // A response with a null header is passed on to the generic handling.
            if (res is null || res.Header is null || !res.Header.IsSuccess)
            {
                await ProcessUnsuccessfulResponseAsync(res, navigation, popupTitle, popupErrorMsg);
            }
        }

        /// <summary>
        /// Unlike the others, this is not an extension method. A failing 400 opens a full
        /// GenericError page pushed on the stack instead of a popup, and its message is never
        /// checked for token markers. All other responses get the standard handling.
        /// </summary>
        public static async Task ProcessUnsuccessfulIsaacResponseAsync(ResponseBase res, INavigation navigation, string popupTitle = "", string popupErrorMsg = "", ICommand terminateCommand = null)
        {
            if (res is not null && res.Header is not null && !res.Header.IsSuccess && res.Header.ResponseCode == HttpStatusCode.BadRequest)
            {
                // With no command from the caller, the error page's action falls back to the same
                // OK behaviour as the generic popup.
                if(terminateCommand == null)
                    terminateCommand = new Command(async () => await ExecuteOKErrorAsync(navigation));

                await navigation.PushAsync(new GenericError(terminateCommand: terminateCommand));
            }
            else
            {
                await ProcessUnsuccessfulResponseAsync(res, navigation, popupTitle, popupErrorMsg);
            }
        }

        /// <summary>
        /// The shared OK action. With no signed-in user it pushes a fresh Home, wrapped in a
        /// NavigationPage without a bar and given the availability flag's Value. With a user it
        /// returns to the root of the current stack.
        /// </summary>
        private static async Task ExecuteOKErrorAsync(INavigation navigation)
        {
            var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            if (sessionService.CurrentUser == null)
            {
                var isAppDisabled = await AppAvailability.IsAppDisabledAsync();

                var newPage = new NavigationPage(new Home(isAppDisabled.Value));

                NavigationPage.SetHasNavigationBar(newPage, false);
                await navigation.PushAsync(newPage);
            }
            else
            {
                // Guards against popping when the stack is empty.
                if (navigation.NavigationStack.Count > 0)
                {
                    await navigation.PopToRootAsync();
                }
            }
        }

        /// <summary>
        /// A non-empty popupTitle or popupErrorMsg replaces the translated default. The OK label
        /// comes from the Global dictionary and is upper-cased.
        /// </summary>
        private static async Task ShowGenericErrorAsync(INavigation navigation, string popupTitle, string popupErrorMsg)
        {
            var ClassTranslations = "ErrorPopup";
            Dictionary<String, String> Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(ClassTranslations);

            var ClassTranslationsGlobal = "Global";
            Dictionary<String, String> GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(ClassTranslationsGlobal);

            var displayPopupTitle = string.IsNullOrEmpty(popupTitle) ? Translations["ErrorPopup_Title"] : popupTitle;
            var displayPopupErrorMsg = string.IsNullOrEmpty(popupErrorMsg) ? Translations["ErrorPopup_MainText"] : popupErrorMsg;
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(navigation, new VMConfirmDialog(displayPopupTitle, displayPopupErrorMsg, GlobalTranslations["OKButton"].ToUpper(), "", new Command(async () => await ExecuteOKErrorAsync(navigation))));
        }

        /// <summary>
        /// Public so callers can raise the expiry popup directly. CheckAndSendDropout is awaited
        /// before any translation is loaded or the popup is shown.
        /// </summary>
        public static async Task ShowSessionExpiredAsync(INavigation navigation)
        {
            await DropoutHelper.CheckAndSendDropout();

            Dictionary<string, string> Translations = new();

            var ClassTranslations = "SessionExpiredPopup";
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(ClassTranslations);

            var ClassTranslationsGlobal = "Global";
            Dictionary<String, String> GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(ClassTranslationsGlobal);

            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(navigation, new VMConfirmDialog(Translations["SessionExpiredPopup_Title"], Translations["SessionExpiredPopup_MainText"], GlobalTranslations["OKButton"].ToUpper(), "", new Command(async () => await ExecuteSessionExpiredOKErrorAsync(navigation))));
        }

        /// <summary>
        /// OK on the expiry popup always sends the user home, whether or not a user is still signed
        /// in.
        /// </summary>
        private static async Task ExecuteSessionExpiredOKErrorAsync(INavigation navigation)
        {
            await XamarinOperations.RedirectToHomeAsync(navigation);
        }

        /// <summary>
        /// The invalid-scope popup's OK closes every Mopups popup and leaves the current page in
        /// place, unlike the other popups, which navigate.
        /// </summary>
        private static async Task ShowInvalidScopeAsync(INavigation navigation)
        {
            Dictionary<string, string> Translations = new();

            var ClassTranslations = "InvalidScopePopup";
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(ClassTranslations);

            var ClassTranslationsGlobal = "Global";
            Dictionary<String, String> GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(ClassTranslationsGlobal);

            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(navigation, new VMConfirmDialog(Translations["InvalidScopePopup_Title"], Translations["InvalidScopePopup_MainText"], GlobalTranslations["OKButton"].ToUpper(), "", new Command(async () => await ExecuteClosePopupOKAsync(navigation))));
        }

        private static async Task ExecuteClosePopupOKAsync(INavigation navigation)
        {
            await MopupService.Instance.PopAllAsync();
        }
    }
}
