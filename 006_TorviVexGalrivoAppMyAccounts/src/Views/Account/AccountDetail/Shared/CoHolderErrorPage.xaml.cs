/*
 * Shows a co-holder error page with a translated title bar and a web view, and binds it to a view
 * model built from the page's navigation. Phone links tapped in the web view are intercepted:
 * Android always opens them through the system launcher, iOS only when the device reports it can
 * place calls.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;
public partial class CoHolderErrorPage : ContentPage
{
    /// <summary>
    /// Resolved only when an iOS phone link is tapped, not in the constructor.
    /// </summary>
    IPhoneCallsSupport mPhoneCallsSupport;
    VMCoHolderErrorPage mVMCoHolderErrorPage;
    public CoHolderErrorPage()
    {
        InitializeComponent();

        var _header = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler
           .MauiContext.Services.GetService<ITranslationService>()
           .GetTranslation("CoHolderErrorPage", "CoHolderErrorPage_Label_Title")
        };

        webview.Navigating += (s, e) =>
        {
            if (e.Url.StartsWith("tel:"))
            {
                var _canMakeACall = false;

                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();

                    if (mPhoneCallsSupport.CanDevicePlacePhoneCall())
                    {
                        _canMakeACall = true;
                    }
                }

                if (_canMakeACall || DeviceInfo.Platform == DevicePlatform.Android)
                {
                    _ = Launcher.OpenAsync(new Uri(e.Url));
                }

                // Cancelling every tel: link stops the web view from loading it, even when no call
                // is launched.
                e.Cancel = true;
            }
        };
        
        // The view model receives the header built above, so the title translation is looked up
        // once, at construction.
        mVMCoHolderErrorPage = new(Navigation, this, _header);
        BindingContext = mVMCoHolderErrorPage;
    }
}
