/*
 * A bottom sheet for leaving a flow. Its view model gets two commands: one only dismisses the
 * sheet; the other dismisses it, pushes a dashboard onto the navigation passed in, optionally
 * sends a dropout, and tags the event. A web view inside the sheet catches tel: links and opens
 * them through the system launcher on Android, or on iOS when the device can place calls.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using The49.Maui.BottomSheet;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;

public partial class DropoutNeedMoneyBottomSheet : BottomSheet
{
    private IPhoneCallsSupport _phoneCallsSupport;
    private INavigation _navigation;
    
    /// <summary>
    /// The abandon command captures sendDropout, so whether a dropout is sent is fixed when the
    /// sheet is built.
    /// </summary>
    public DropoutNeedMoneyBottomSheet(INavigation navigation, bool sendDropout = false)
    {
        InitializeComponent();
        _navigation = navigation;
        var close = new Command(async () => { await CloseFunction(); });
        var abandon = new Command(async () => { await AbandonFunction(sendDropout); });
        BindingContext = new VMDropoutNeedMoneyBottomSheet(Navigation, close, abandon);

        webviewDropoutNeedMoney.Navigating += delegate(object s, WebNavigatingEventArgs e)
        {
            // Every tel: link is cancelled in the web view whether or not it was launched, so the
            // page never loads it itself; other URLs pass through.
            if (e.Url.StartsWith("tel:"))
            {
                var isTelephoneSupported = false;
                // On iOS the call-support service decides; platforms other than iOS and Android
                // leave isTelephoneSupported false, so nothing is launched.
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    _phoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                    if (_phoneCallsSupport.CanDevicePlacePhoneCall())
                    {
                        isTelephoneSupported = true;
                    }
                }

                if (isTelephoneSupported || DeviceInfo.Platform == DevicePlatform.Android)
                {
                    Launcher.OpenAsync(new Uri(e.Url));
                }

                e.Cancel = true;
            }
        };
    }
    
    public async Task CloseFunction()
    {
        // Both commands dismiss the sheet first and send tracking last; here "annuler" labels the
        // cancel tag.
        await DismissAsync(true);
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_DROPOUTPAGE_CANCEL_TAG, GestureAction.Navigate, "annuler");
    }

    public async Task AbandonFunction(bool sendDropout)
    {
        await DismissAsync(true);
        // Dropout sending runs only after this push completes.
        await _navigation.PushAsync(new Dashboard("", ""));
        if (sendDropout)
        {
            await DropoutHelper.CheckAndSendDropout();
        }

        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_DROPOUTPAGE_ABANDON_TAG, GestureAction.Navigate, "abandonner");
    }
}
