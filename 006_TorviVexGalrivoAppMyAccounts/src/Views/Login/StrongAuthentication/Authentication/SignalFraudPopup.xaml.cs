/*
 * Shows a popup page whose web view has its "tel:" links caught: the number is dialled through the
 * system launcher on Android, or on iOS when the resolved phone-calls service says the device can
 * place calls. On tablets the background image is taken from the session settings, and the view
 * model gets the navigation and translations passed in.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;

public partial class SignalFraudPopup : PopupPage
{
    private IPhoneCallsSupport mPhoneCallsSupport;

    public SignalFraudPopup(INavigation navigation, Dictionary<string, string> translations)
    {
        InitializeComponent();

        // Attached after InitializeComponent, which creates the webview this handler is attached
        // to.
        webview.Navigating += (s, e) =>
        {
            if (e.Url.StartsWith("tel:"))
            {
                bool lCanPlacePhoneCalls = false;
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                    if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
                    {
                        lCanPlacePhoneCalls = true;
                    }
                }

                // On any other platform neither condition holds, so the link is only cancelled.
                if (lCanPlacePhoneCalls || DeviceInfo.Platform == DevicePlatform.Android)
                {
                    Launcher.OpenAsync(new Uri(e.Url));
                }
                // Cancelled whether or not a call was launched, so the web view never tries to
                // load a "tel:" address itself.
                e.Cancel = true;
            }
        };

        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            this.BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        this.BindingContext = new VMSignalFraudPopup(navigation, translations);
    }
}
