/*
 * Builds a contract detail page whose title bar shows the contract's long label and whose bindings
 * come from a VMDetail. Tapping the telephone image dials the view model's number through a tel:
 * URI, guarded per platform.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

public partial class Detail : ContentPage
{
    /// <summary>
    /// Resolved from the app's service container only on iOS, on each tap.
    /// </summary>
    IPhoneCallsSupport? mPhoneCallsSupport;
    VMDetail? mVMDetail;

    public Detail(Contract contract, VMTabbedMenu? tabbedMenu = null)
    {
        InitializeComponent();

        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = contract.DisplayableLongLabel
        };

        mVMDetail = new VMDetail(this.Navigation, this, contract, tabbedMenu, titleBarDTO);
        this.BindingContext = mVMDetail; 
    }
    private void TelephoneImage_Tapped(object sender, EventArgs e)
    {
        var locationsPhone = false;
        
        // iOS dials only when the support service reports the device can place calls, Android
        // always proceeds, and other platforms never dial.
        if(DeviceInfo.Platform == DevicePlatform.iOS)
        {
            mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
            if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
            {
                locationsPhone = true;
            }
        }
        
        if (locationsPhone || DeviceInfo.Platform == DevicePlatform.Android)
        {
            if (!string.IsNullOrEmpty(mVMDetail?.TelephoneImageNumber))
            {
                // Spaces are removed before building the URI, so "01 23 45" becomes "tel:012345".
                string phoneNumber = mVMDetail.TelephoneImageNumber.Replace(" ", string.Empty);
                Launcher.OpenAsync(new Uri($"tel:{phoneNumber}"));
            }
        }
    }
}
