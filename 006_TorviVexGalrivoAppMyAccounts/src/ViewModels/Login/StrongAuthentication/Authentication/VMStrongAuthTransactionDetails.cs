using System.Windows.Input;
using Android.Gms.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication;

/// <summary>
/// Shows a pending strong-authentication operation so the customer can confirm it with a PIN,
/// refuse it or report fraud; if none is found it may resync the push token and shows an error.
/// </summary>
public class VMStrongAuthTransactionDetails : PageViewModel
{
    #region properties
    /// <summary>
    /// Reference to the navigation stack
    /// </summary>
    INavigation mNavigation;
    /// <summary>
    /// Service used for operations related to strong athentication
    /// </summary>
    ICAAuthentication mCAAuthService;
    /// <summary>
    /// Id de la cuenta que efectua la transaccion
    /// </summary>
    string mAccountId;
    /// <summary>
    /// Tipo de la cuenta que efectua la transaccion
    /// </summary>
    string mAccountType;
    /// <summary>
    /// Id de la transaccion a validar
    /// </summary>
    string mTransactionId;
    /// <summary>
    /// Determina si la transaccion es pago o no
    /// </summary>
    bool mIsPayment = false;
    /// <summary>
    /// Determina si se ha reconectado o no con el 3D secure
    /// </summary>
    bool mHasTokenBeenResynced;
    /// <summary>
    /// Transaccion a validar
    /// </summary>
    private PendingOperationDetails transactionRes;

    /// <summary>
    /// Translations dictionary
    /// </summary>
    private Dictionary<string, string> mTranslations;
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    private string mFrameTitle;
    public string FrameTitle
    {
        get => mFrameTitle;
        set => SetProperty(ref mFrameTitle, value);
    }
    #endregion

    #region commands
    /// <summary>
    /// Gets or sets the command executed when continue button is pressed
    /// </summary>
    public ICommand ValidateCommand { get; set; }
    /// <summary>
    /// Gets or sets the command executed when refuse button is pressed
    /// </summary>
    public ICommand RefuseCommand { get; set; }
    /// <summary>
    /// Comando ejecutado cuando el usuario pulsa sobre la intencion de fraude
    /// </summary>
    public ICommand SignalFraudCommand { get; set; }
    #endregion
    #region constructor
    public VMStrongAuthTransactionDetails(INavigation navigation, Page page, string accountId, string accountType, string transactionId, TitleBarDTO titleBarInfo, bool hasTokenBeenResynced) : base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;
        mAccountId = accountId;
        mAccountType = accountType;
        mTransactionId = transactionId;
        mHasTokenBeenResynced = hasTokenBeenResynced;
        mCAAuthService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>();
        SetEventHandlers();
        SetCommands();
        SetTags();
    }
    #endregion
    #region private methods

    /// <summary>
    /// This function sets the commands
    /// </summary>
    private void SetCommands()
    {
        ValidateCommand = new Command(async () => await ExecuteContinueAsync());
        RefuseCommand = new Command(async () => await ExecuteRefuseAsync());
        SignalFraudCommand = new Command(async () => await ExecuteFraudPopUpAsync());
    }
    /// <summary>
    /// This function sets the event handlers
    /// </summary>
    private void SetEventHandlers()
    {
        // Data loads on every Appearing, so returning to this page fetches the transaction again.
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }
    /// <summary>
    /// Establece los tags de la pagina
    /// </summary>
    private void SetTags()
    {
        // The tag array holds the page name sent with the strong-auth journey tag.
        SetPageTagging(ATInternetTags.STRONG_AUTH_PUSH_JOURNEY, new string[] { "ope-a-conf" });
    }
    /// <summary>
    /// Ejecuta el comando para mostrar popup de fraude
    /// </summary>
    private async Task ExecuteFraudPopUpAsync()
    {
        Dictionary<string, string> translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("SignalFraudPopup");
        await App.CurrentApp.Handler.MauiContext.Services.GetService<Views.INativePages>().SignalFraudPopup(mNavigation, translations);
    }
    /// <summary>
    /// Executes the action when continue button is pressed
    /// </summary>
    private async Task ExecuteContinueAsync()
    {
        // Relies on LoadData having set transactionRes; if the command runs before that,
        // TransactionMessage throws on null.
        await mNavigation.PushAsync(new AuthenticateWithPIN(mTransactionId, transactionRes.TransactionMessage, mIsPayment, "", false));
    }

    /// <summary>
    /// Executes the action when refuse button is pressed
    /// </summary>
    private async Task ExecuteRefuseAsync()
    {
        await ShowLoaderAsync();

        // The transaction is cancelled locally and pending notifications cleared before the server
        // is told of the refusal, so they are done even when no id is found.
        await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
        App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();
        string transactionId = "";

        // The id is parsed from the message text; an empty message leaves transactionId empty and
        // skips the server call.
        if (transactionRes.TransactionMessage != "")
        {
            transactionId = StringOperations.ParseTransactionId(transactionRes.TransactionMessage);
        }



        if (!string.IsNullOrEmpty(transactionId))
        {
            ResultPushResponse resultPushRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(new ResultPushRequest()
            {
                StatusPush = "REFUSED",
                TransactionId = transactionId,
                Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
            });

            // The loader is hidden before the response is processed so any dialog from
            // ResponseHelper is not covered by it.
            await HideLoaderAsync();
            await ResponseHelper.ProcessResponseAsync(resultPushRes, mNavigation, "", "");


			// A null response or header counts as failure and leads to the error page.
			if (resultPushRes?.Header != null && resultPushRes.Header.IsSuccess)
            {
                await mNavigation.PushAsync(new GenericSuccess("", "TransactionRefused", returnCommand: new Command(async () => await NavigateFromButton())));
            }
            else
            {
                // Loads the Global translations first; the returned dictionary is unused, the call
                // only precedes the GetTranslation lookup.
                await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
                string genericTranslations = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                await mNavigation.PushAsync(new GenericError(new Command(async () => await NavigateFromButton()), genericTranslations, Translations["StrongAuthTransactionDetails_Title_TitlePage"], "", null));
            }
        }
        else
        {
            // With no parsable id the refusal is shown as successful without contacting the
            // server.
            await HideLoaderAsync();
            await mNavigation.PushAsync(new GenericSuccess("", "TransactionRefused", returnCommand: new Command(async () => await NavigateFromButton())));
        }
    }

    /// <summary>
    /// Goes to the dashboard when a user session exists, otherwise back to the home page as after a
    /// logout.
    /// </summary>
    private async Task NavigateFromButton()
    {
        if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null)
            await mNavigation.PushAsync(new Dashboard("", ""));
        else
            await mNavigation.PushAsync(new Views.Home.Home(false, isLogoutSelected: true));
    }

    /// <summary>
    /// When the page appears, must modify the title bar information
    /// </summary>
    /// <returns></returns>
    private async Task OnAppearingAsync()
    {
        // Translations load before the data because the error paths and the page read them.
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await LoadData();
        await HideLoaderAsync();
    }
    /// <summary>
    /// Loads the translations need for the view
    /// </summary>
    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("StrongAuthTransactionDetails");
    }
    /// <summary>
    /// Obtiene los datos de la transaccion
    /// </summary>
    /// <returns></returns>
    private async Task LoadData()
    {
        // Falls back to the main page navigation when none was passed in.
        mNavigation = mNavigation == null ? Application.Current.MainPage.Navigation : mNavigation;

        // With an id the specific transaction is fetched; without one the service returns whatever
        // transaction is pending.
        if (!string.IsNullOrEmpty(mTransactionId))
            transactionRes = await mCAAuthService.GetTransactionById(mAccountId, mAccountType, mTransactionId);
        else
            transactionRes = await mCAAuthService.GetTransaction();

        if (transactionRes != null && transactionRes.IsSuccess && !string.IsNullOrEmpty(transactionRes.TransactionMessage))
        {
            // A message without "html" is plain text: only the part before the first "<trxid>" is
            // kept as the title, e.g. "Payment 12 EUR <trxid>abc</trxid>" gives "Payment 12 EUR".
            if (!transactionRes.TransactionMessage.Contains("html"))
            {
                string[] itemsMessageTrx = transactionRes.TransactionMessage.Split(new string[] { "<trxid>" }, StringSplitOptions.None);
                 //Okay and now this is where we cut off the first appearance of <trxid> and everything after it
                string trxIdLabel = itemsMessageTrx[0].TrimEnd();

                //limit transactionRes.TransactionMessage to get rid of "<trxid>"
                FrameTitle = @"<html><span style = 'font-family: Arial; font-size:18; color: #8bbc06;'>"+ trxIdLabel+"</span> </html> ";
            }
            else
            {
				// HTML messages drop the <trxid> block and get the current time appended in French
				// format, e.g. "25/12/2023 14:30:00"; only this branch marks the operation as a
				// payment.
				FrameTitle = Regex.Replace(transactionRes.TransactionMessage, @"<trxid>(.*)</trxid>", "") + DateTime.Now.ToString("G", new CultureInfo("fr-FR"));

                //Paso a true que es un pago, comprobando el texto del popup
                mIsPayment = true;
			}
        }
        else
        {
            // Any failure, null response or empty message cancels the transaction and clears
            // notifications before the error page is shown.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
            App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();

            // The disabled flag is passed to Home as the popup switch when the customer leaves the
            // error page.
            GetRegistryBooleanValueResponse checkIfAppIsDisabled = await AppAvailability.IsAppDisabledAsync();
            bool isAppDisabled = checkIfAppIsDisabled.Value;

            string errorMessage = "";
            string errorTag = "";
            //Borra el booleano de los preferences y vuelve a mandar info a CA
            if(Microsoft.Maui.Storage.Preferences.ContainsKey("send-new-token") && Preferences.Get("send-new-token", "false") == "true")
            {
                // Resyncs only when the "send-new-token" preference is "true"; the fresh Firebase
                // token is used only if no "firebase-token" value is stored.
                var token = await Firebase.Messaging.FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>();
                Com.Appsflyer.AppsFlyerLib.Instance.UpdateServerUninstallToken(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, Microsoft.Maui.Storage.Preferences.Get("firebase-token", token.ToString()));
                string nickname = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().DeviceNickname;
                // The authentication library is initialised and risk evaluated only when a device
                // nickname is known.
                if (!string.IsNullOrEmpty(nickname))
                {
                    BravaVia.Mobile3ds.AuthenticationHandler.InitSALib(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, Microsoft.Maui.Storage.Preferences.Get("firebase-token", token.ToString()), nickname);
                   await StrongAuthHelper.RiskEvalAsync();
                }
                // The flag is reset so the resync runs once, and mHasTokenBeenResynced selects the
                // retry message below.
                Microsoft.Maui.Storage.Preferences.Set("send-new-token", "false");
                mHasTokenBeenResynced = true;
            }


            // With no transaction available, a resynced token asks only to retry the payment;
            // otherwise the customer is asked to reconnect and retry. Other errors keep an empty
            // message and tag.
            if (transactionRes?.ErrorCode == "ERROR_NO_TRANSACTION_AVAILABLE" && mHasTokenBeenResynced)
            {
                errorMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_RetryPayment");
                errorTag = ATInternetTags.STRONG_AUTH_DESYNC_EVENT;
            }
            else if (transactionRes?.ErrorCode == "ERROR_NO_TRANSACTION_AVAILABLE" && !mHasTokenBeenResynced)
            {
                errorMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_ReconnectAndRetryPayment");
                errorTag = ATInternetTags.STRONG_AUTH_DESYNC_EVENT;
            }

            await mNavigation.PushAsync(new GenericError(new Command(() => mNavigation.PushAsync(new Views.Home.Home(isAppDisabled, isLogoutSelected: true))), errorMessage, "", errorTag));
        }
    }
    #endregion
}
