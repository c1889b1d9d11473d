/*
 * Shows a page for changing a postal address, with a translated title and a view model that gets
 * the navigation, the page and the title bar settings. Taps on tel: links in the web view are
 * handled by the page: the dialer opens on Android, or on iOS when the phone-call service says
 * calls are possible. The email control opens the view model's email URL.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeAddress;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeAddress;

public partial class ChangePostalAddress : ContentPage
{
    private VMChangePostalAddress mVMChangePostalAddress;
    private IPhoneCallsSupport mPhoneCallsSupport;
    public ChangePostalAddress()
	{
		InitializeComponent();
        var TitleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>().GetTranslation("ModifyPostalAddress", "ModifyPostalAddress_Title_Modify")
        };

        webview.Navigating += (s, e) =>
        {
            if (e.Url.StartsWith("tel:"))
            {
                bool open = false;
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    // The service is resolved on each iOS tel: tap.
                    mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                    if (mPhoneCallsSupport.CanDevicePlacePhoneCall() == true)
                    {
                        open = true;
                    }
                }
                // On iOS without call support, or on any other platform, nothing launches.
                if (open || DeviceInfo.Platform == DevicePlatform.Android)
                {
                    Launcher.OpenAsync(new Uri(e.Url));
                }
                // The web view never loads a tel: link itself, whether or not the dialer opened.
                e.Cancel = true;
            }
        };
        mVMChangePostalAddress = new VMChangePostalAddress(Navigation, this, TitleBar);
        BindingContext = mVMChangePostalAddress;
    }


    private async void EmailButton_Tapped(object sender, EventArgs e)
    {
        // The Uri constructor throws if EmailUrl is null or not a valid URI.
        await Launcher.OpenAsync(new Uri(mVMChangePostalAddress.EmailUrl));
    }
}
