/*
 * Builds a page backed by VMDropoutScreen, with a title bar that shows a back button and no close
 * button, and routes "tel:" links from its web view to the system launcher.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Dropout;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Dropout;

public partial class DropoutScreen
{
    VMDropoutScreen mVMDropoutScreen;
    IPhoneCallsSupport mPhoneCallsSupport;

    public DropoutScreen(string screenName, string screenType, VMBannerButton bannerButton)
    {
        InitializeComponent();

        var lTitleBarContext = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = screenName,
        };

        webview.Navigating += (s, e) =>
        {
            // Every tel: navigation is cancelled. Android always hands it to the launcher, while
            // iOS does so only if the device can place calls, and otherwise nothing opens.
            if (e.Url.StartsWith("tel:"))
            {
                var shouldUsePhoneCallsSupport = false;

                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    // Looked up from the app's service container on every tap and kept in the
                    // field.
                    mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();

                    if( mPhoneCallsSupport.CanDevicePlacePhoneCall() )
                        shouldUsePhoneCallsSupport = true;
                }

                if (shouldUsePhoneCallsSupport || DeviceInfo.Platform == DevicePlatform.Android)
                {
                    Launcher.OpenAsync(new Uri(e.Url));
                }
                // Stops the web view from loading the tel: URL itself.
                e.Cancel = true;

            }
        };
        

        // The view model gets this page's Navigation and the title bar settings built above.
        mVMDropoutScreen = new VMDropoutScreen(Navigation, this, screenName, screenType, bannerButton, lTitleBarContext);
        BindingContext = mVMDropoutScreen;
    }
}
