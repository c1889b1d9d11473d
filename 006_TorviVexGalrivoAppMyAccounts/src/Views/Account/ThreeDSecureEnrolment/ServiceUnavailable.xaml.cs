/*
 * Sets up the 3-D Secure enrolment service-unavailable page by loading its XAML, building
 * title-bar settings with a translated title, and binding a view model to the page.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;

public partial class ServiceUnavailable : ContentPage
{
    public ServiceUnavailable()
    {
        InitializeComponent();

        PageViewModel.TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ThreeDSecureEnrolmentServiceUnavailable", "ThreeDSecureEnrolmentServiceUnavailable_Title")
        };

        BindingContext = new VMServiceUnavailable(Navigation, this, titleBarDTO);
    }
}
