/*
 * View model for the page shown when a one-time phone code has expired. Its one command asks the
 * strong-authentication service to start a new phone code for the session's current flow. On
 * success it stores the returned flow and hands off to the shared next-step helper. On failure it
 * shows a generic error page whose button pops back to the root, or it defers to the shared
 * response handler when there is no usable header. Page titles come from Translations, which is
 * loaded on each Appearing.
 */
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using System.Net;
using System.Windows.Input;
using Page = Microsoft.Maui.Controls.Page;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.OTP;

public class VMExpiredOTPCode : PageViewModel
{
    #region Variables locales

    private readonly INavigation mNavigation;

    private bool mIsBusy;

    private Dictionary<string, string> mTranslations;
    #endregion

    #region Variables Publiques

    public Dictionary<string, string> Translations { get { return mTranslations; } set { SetProperty(ref mTranslations, value); } }

    public ICommand ExecuteNewCodeCommand { get; set; }
    #endregion

    #region Constructeur
    public VMExpiredOTPCode(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;
        SetEventHandlers();
        SetTags();
        SetCommands();
    }

    private void SetTags()
    {
        // Uses the phone-validation tag with the extra value "code-securite-expire" for this page.
        SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, new[] { "code-securite-expire" });
    }
    #endregion

    #region Private Methods
    private void SetCommands()
    {
        ExecuteNewCodeCommand = new Command(async () => await ExecuteNewCodeAsync());
    }

    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteNewCodeAsync()
    {
        // A tap while a request is in flight returns at once, so only one new-code request runs at
        // a time.
        if (mIsBusy)
        { return; }

        mIsBusy = true;
        await ShowLoaderAsync();
        var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        // The tap is tracked before the request, so it is recorded even if the request fails.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PHONE_VALIDATION_OTP, GestureAction.Touch, "code-securite-expire-recevoir-code");

        #region Init PhoneOTP Retrieving   
        // The request carries the session's current flow, and the response's flow replaces it on
        // success.
        var initOTPReq = new InitPhoneOTPRequest() { Flow = sessionService.Flow };
        var initOTPRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().InitPhoneOTPAsync(initOTPReq);
        // The loader is hidden before branching, so it is already gone when any next page is
        // pushed.
        await HideLoaderAsync();
        #endregion


        #region Redirect according to response
        // A null response or a null header goes to the shared handler below, so Header is
        // dereferenced only after this check.
        if (initOTPRes is not null && initOTPRes.Header is not null)
        {
            if (initOTPRes.Header.IsSuccess)
            {
                sessionService.Flow = initOTPRes.Flow;
                // Navigation continues through the shared helper only after the session flow has
                // been updated.
                await StrongAuthHelper.GoToNextStep(mNavigation, false);
            }
            else
            {
                // Error texts come from the GenericError page's translations, while titles come
                // from this page's dictionary.
                var allTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                // Only a 400 response whose message is exactly "IDENTIFIER_TEMPO_BLOCKED" gets the
                // blocked-account text. Any other failure falls to the generic error with an empty
                // message.
                if (initOTPRes.Header.ResponseCode == HttpStatusCode.BadRequest && initOTPRes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
                {
                    await mNavigation.PushAsync(new GenericError(new Command(async () =>
                    {
                        await RedirectToHomePage();
                    }), allTranslations["GenericError_Label_BlockedAccount"],
                    Translations["ViewAndEditPhoneNumber_Title"]));
                }
                else
                {
                    await mNavigation.PushAsync(new GenericError(new Command(async () =>
                    {
                        await RedirectToHomePage();
                    }), "", Translations["ExpiredOTPCode_Title"]));
                }


            }

        }
        else
        {
            // Receives empty strings for both of its text arguments.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(initOTPRes, mNavigation, "", "");
        }
        // The flag is reset once whichever branch ran has finished awaiting its navigation.
        mIsBusy = false; ;
        #endregion

    }

    private async Task RedirectToHomePage()
    {
        // Pops the whole navigation stack back to its root page, leaving the strong-authentication
        // pages.
        await mNavigation.PopToRootAsync();
    }


    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // The titles used by the error pages depend on this having completed before the command
        // runs.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ExpiredOTPCode");
    }

    #endregion
}
