/*
 * Shows a web-view page with a titled bar that has back and close buttons, and hands its phone
 * links to the system dialer. The handler for "tel:" links is attached before the view model is
 * created from the page's navigation, the page itself, the title bar and the send flag, then
 * bound.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DropoutScreen : ContentPage
{
    private IPhoneCallsSupport mPhoneCallsSupport;
    private VMDropoutScreen mVMDropoutScreen;

    /// <summary>
    /// sendDropout defaults to false and is only passed through to the view model.
    /// </summary>
    public DropoutScreen(bool sendDropout = false)
    {
        InitializeComponent();

        var titleBar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetTranslation("DropoutScreen", "DropoutScreen_Label_Title_INeedMoney")
        };

        webview.Navigating += (s, e) =>
        {

            if (e.Url.StartsWith("tel:"))
            {
                // Stays false on every platform but iOS, so only iOS asks the phone-call service
                // first.
                var canMakeCall = false;

                // Code to disable phone call url on Ipads
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                    if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
                        canMakeCall = true;

                }

                // Android always launches the dialer; other platforms never do.
                if (canMakeCall || DeviceInfo.Platform == DevicePlatform.Android)
                    Launcher.Default.OpenAsync(new Uri(e.Url));

                // Cancelled in every case, so the web view never loads a "tel:" link itself.
                e.Cancel = true;
            }

        };

        mVMDropoutScreen = new VMDropoutScreen(Navigation, this, titleBar, sendDropout);
        BindingContext = mVMDropoutScreen;
    }
}
