/*
 * Builds a page whose view model receives the error code, navigation and a title bar without back
 * or close buttons.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

public partial class ErrorMaximumReached : ContentPage
{
    public ErrorMaximumReached(string errorCode)
	{
		this.InitializeComponent();

        // Built after InitializeComponent so that Title already holds the page title set in XAML.
        TitleBarDTO titleBar = new()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = Title
        };
        BindingContext = new VMErrorMaximumReached(Navigation, this, errorCode, titleBar);

        // Other platforms keep the label's XAML font attributes.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            TitleLabel.FontAttributes = FontAttributes.Bold;
        }
    }
}
