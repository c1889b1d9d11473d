/*
 * Shows one contract's details. The constructor builds a title bar with no back or close button,
 * titled with the contract's long label, and passes it with the navigation, this page, the
 * contract and the tabbed menu to a VMDetail that becomes the binding context. Calls start from
 * tel: links in the web view or from two phone images. Either way, a call is launched only on
 * Android, or on iOS when the phone-call support service says the device can place calls.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.MonCompteCourses;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.MonCompteCourses;

public partial class Detail : ContentPage
{
    VMDetail mVMDetail;
    /// <summary>
    /// Resolved from the app's service provider on each iOS call attempt rather than in the
    /// constructor.
    /// </summary>
    IPhoneCallsSupport mPhoneCallsSupport;
    public Detail(Contract contract, VMTabbedMenu tabbedMenu)
    {
        InitializeComponent();
        ViewModels.Common.PageViewModel.TitleBarDTO titleBarDTO = new ViewModels.Common.PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = contract.DisplayableLongLabel
        };

        webview.Navigating += (s, e) =>
        {
            // Only tel: links are intercepted; any other URL loads in the web view as usual.
            if (e.Url.StartsWith("tel:"))
            {
                // Canceling the loading of the web link
                var shouldNavigate = false;
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                    if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
                    {
                        shouldNavigate = true;
                    }
                }

                // Example: on iOS, if the device cannot place calls, shouldNavigate stays false
                // and the platform is not Android, so nothing is launched.
                if (shouldNavigate || DeviceInfo.Platform == DevicePlatform.Android)
                {
                    Launcher.OpenAsync(new Uri(e.Url));
                }

                // Set for every tel: link, whether or not a call was launched, so the web view
                // never loads the tel: address itself.
                e.Cancel = true;

            }
        };
        mVMDetail = new VMDetail(base.Navigation, this, contract, tabbedMenu, titleBarDTO);
        BindingContext = mVMDetail;


    }

    private void TelephoneImage_PointTwo_Tapped(object sender, EventArgs e)
    {

        // The tracking event is sent before the platform check, so it is recorded even when no
        // call follows.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_EVENT,
            GestureAction.Navigate, new object[] { "telephone" });

        var shouldNavigate = false;
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
            if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
            {
                shouldNavigate = true;
            }
        }

        if (shouldNavigate || DeviceInfo.Platform == DevicePlatform.Android)
        {
            // A null view model or an empty number skips the call without any message.
            if (!string.IsNullOrEmpty(mVMDetail?.TelephoneImageNumberPointTwo))
            {
                // Spaces are removed, so "01 23 45" becomes "012345" before it goes into the tel:
                // URI.
                string phoneNumberPointTwo = mVMDetail.TelephoneImageNumberPointTwo.Replace(" ", string.Empty);

                Launcher.OpenAsync(new Uri("tel:" + phoneNumberPointTwo));
            }


        }
    }

    /// <summary>
    /// Same flow as the point-two handler, but it reads the point-three number.
    /// </summary>
    private void TelephoneImage_PointThree_Tapped(object sender, EventArgs e)
    {

        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_EVENT,
              GestureAction.Navigate, new object[] { "telephone" });

        var shouldNavigate = false;
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
            if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
            {
                shouldNavigate = true;
            }
        }

        if (shouldNavigate || DeviceInfo.Platform == DevicePlatform.Android)
        {
            if (!string.IsNullOrEmpty(mVMDetail?.TelephoneImageNumberPointThree))
            {
                string phoneNumberPointThree = mVMDetail.TelephoneImageNumberPointThree.Replace(" ", string.Empty);
                Launcher.OpenAsync(new Uri("tel:" + phoneNumberPointThree));
            }


        }
    }
}
