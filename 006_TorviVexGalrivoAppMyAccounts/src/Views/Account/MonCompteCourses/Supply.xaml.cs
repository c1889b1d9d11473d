/*
 * Hosts a MAUI page for one contract, with a web view and two tappable phone images. The
 * constructor builds the title bar from the contract's long label, hooks web view navigation to
 * catch tel: links, then creates VMSupply and binds the page to it. The web view hook and both tap
 * handlers use the same dialing check: iOS asks the IPhoneCallsSupport service whether the device
 * can call, Android dials with no check, and other platforms never dial. The tap handlers first
 * log the tap to App Center and the AT Internet tracker, then dial the number exposed by the view
 * model.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.MonCompteCourses;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.MonCompteCourses;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.AppCenter.Analytics;

public partial class Supply : ContentPage
{
	#region Properties
	/// <summary>
	/// Created in the constructor, and read by the tap handlers for the numbers they dial.
	/// </summary>
	private VMSupply mVMSupply;
	/// <summary>
	/// Assigned only on iOS, fetched again from the service container on every call attempt.
	/// </summary>
	private IPhoneCallsSupport mPhoneCallsSupport;
	#endregion

	#region Lifecycle methods
	public Supply(Contract contract, VMTabbedMenu tabbedMenu)
	{
		InitializeComponent();
		var titleBar = new TitleBarDTO { HasBackButton = true, HasCloseButton = false, PageTranslation = contract.DisplayableLongLabel };

		// Every tel: URL is cancelled, whether or not a call is launched, so the web view never
		// navigates to it; other URLs load normally.
		webview.Navigating += (object s, WebNavigatingEventArgs e) =>
		{
			if (e.Url.StartsWith("tel:"))
			{
				var canPlaceACall = false;
				if (DeviceInfo.Platform == DevicePlatform.iOS)
				{
					mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();

					if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
					{
						canPlaceACall = true;
					}
				}
				if (canPlaceACall || DeviceInfo.Platform == DevicePlatform.Android)
				{
					// The launch is not awaited, so the handler returns before the dialer opens.
					Launcher.OpenAsync(new Uri(e.Url));
				}
				e.Cancel = true;
			}
		};

		mVMSupply = new VMSupply(Navigation, this, contract, tabbedMenu, titleBar);
		BindingContext = mVMSupply;
	}
	#endregion

	#region UI interaction events
	private void TelephoneImage_PointOne_Tapped(object sender, EventArgs e)
	{
		// Tracking runs before the dialing check, so a tap is counted even when no call is placed.
		Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "telephone-point-1" } });
		App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_EVENT, GestureAction.Navigate, "telephone");
		var canPlaceACall = false;
		if (DeviceInfo.Platform == DevicePlatform.iOS)
		{
			mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();

			if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
			{
				canPlaceACall = true;
			}
		}
		if (canPlaceACall || DeviceInfo.Platform == DevicePlatform.Android)
		{
			// A null view model or an empty number skips dialing without any message.
			if (!String.IsNullOrEmpty(mVMSupply?.TelephoneImageNumberPointOne))
			{
				// For example, "01 23 45 67 89" becomes "tel:0123456789".
				string telephoneNumber = mVMSupply.TelephoneImageNumberPointOne.Replace(" ", string.Empty);
				Launcher.OpenAsync(new Uri("tel:" + telephoneNumber));
			}
		}
	}

	private void TelephoneImage_PointTwo_Tapped(object sender, EventArgs e)
	{
		Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "telephone-point-2" } });
		App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_EVENT, GestureAction.Navigate, "telephone");
		var canPlaceACall = false;
		if (DeviceInfo.Platform == DevicePlatform.iOS)
		{
			mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();

			if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
			{
				canPlaceACall = true;
			}
		}
		if (canPlaceACall || DeviceInfo.Platform == DevicePlatform.Android)
		{
			if (!String.IsNullOrEmpty(mVMSupply?.TelephoneImageNumberPointTwo))
			{
				string telephoneNumber = mVMSupply.TelephoneImageNumberPointTwo.Replace(" ", string.Empty);
				Launcher.OpenAsync(new Uri("tel:" + telephoneNumber));
			}
		}
	}
	#endregion
}
