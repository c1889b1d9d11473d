/*
 * Shows a PIN-entry page for a strong-authentication step. The constructor builds a
 * VMAuthenticateWithPIN from the transaction details and a translated title bar. It hands that
 * view model commands that move focus to PinEntry, since only the page can reach that control.
 * When the page appears with biometric authentication off, the PIN field is focused after a short
 * delay. A hardware back press cancels the transaction through ICAAuthentication and returns to
 * the root page.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;

public partial class AuthenticateWithPIN : ContentPage
{
    VMAuthenticateWithPIN vmAuthenticateWithPIN;
    public AuthenticateWithPIN(string galrivoTransactionId, string transactionMessage = "", bool isPayment = false, string comingFromNumScreen = "", bool isCommingFromLogin = false)
    {
        InitializeComponent();
        StrongAuthHelper.IsStrongAuthBackClicked = true;
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            this.BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        // A message containing the "<trxid>" marker clears the passed transaction id, unless the
        // page was opened from login; for example, coming from login with such a message keeps the
        // id.
        if (!String.IsNullOrEmpty(transactionMessage) && transactionMessage.Contains("<trxid>") && !isCommingFromLogin)
        {
            galrivoTransactionId = "";
        }
        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("AuthenticateWithPIN", "AuthenticateWithPIN_Title"),
        };
        vmAuthenticateWithPIN = new VMAuthenticateWithPIN(Navigation, this, galrivoTransactionId, transactionMessage, isPayment, titleBarDTO, comingFromNumScreen);
        // The fallback command and the ratings entry's tap command both just focus PinEntry.
        vmAuthenticateWithPIN.FallbackCommand = new Command(() => FocusPinEntry());
        vmAuthenticateWithPIN.VMRatingsEntry.EntryTappedCommand = new Command(() => PinEntry.Focus());
        BindingContext = vmAuthenticateWithPIN;
        Appearing += AuthenticateWithPIN_Appearing;
    }
    private void RatingGrid_Tapped(object sender, EventArgs e)
    {
        PinEntry.Focus();
    }
    private void AuthenticateWithPIN_Appearing(object sender, EventArgs e)
    {
        // Focus is forced only when biometric authentication is not enabled.
        if (!App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsBiometricAuthenticationEnabled())
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // The callback returns false, so the 500 ms timer fires a single time.
                Microsoft.Maui.Controls.Application.Current.Dispatcher.StartTimer(TimeSpan.FromMilliseconds(500), () =>
                {
                    PinEntry.Focus();
                    return false;
                });
            });
        }
    }
    private void FocusPinEntry()
    {
        PinEntry.Focus();
    }
    protected override bool OnBackButtonPressed()
    {
        App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().CancelTransaction();
        vmAuthenticateWithPIN.PoptoRoot();
        // Returning true consumes the back press, so the default page pop does not also run after
        // PoptoRoot.
        return true;
    }
}
