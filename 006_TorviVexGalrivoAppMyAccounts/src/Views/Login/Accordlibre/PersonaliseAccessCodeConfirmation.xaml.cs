/*
 * Code-behind for the access code confirmation page: it builds the page from XAML, gives it a view
 * model with a title bar that has no back or close button, and bolds the title on iOS.
 */
using TorviVex.Galrivo.App.MyAccounts.Effects;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Page = Microsoft.Maui.Controls.Page;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
public partial class PersonaliseAccessCodeConfirmation
{
    public PersonaliseAccessCodeConfirmation()
    {
        // Must run first, because it creates TitleLabel, which is used below.
        InitializeComponent();
        var titlebarParameters = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = string.Empty
        };
        // The view model gets this page's Navigation and the page itself.
        BindingContext = new VMPersonaliseAccessCodeConfirmation(Navigation, this, titlebarParameters);
        // Other platforms keep the title font set in XAML.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
            TitleLabel.FontAttributes = FontAttributes.Bold;
    }
}
