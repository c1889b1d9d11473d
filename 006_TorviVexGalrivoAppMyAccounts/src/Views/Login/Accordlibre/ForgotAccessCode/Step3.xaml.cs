/*
 * Sets up a page with no back or close button in its title bar, and binds it to a VMStep3 built
 * from the page, its navigation, the injected media view model and that title bar.
 */
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre.ForgotAccessCode;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode
{
    public partial class Step3 : ContentPage
    {
        public Step3(VMAccessCodeReeditionMedia vmAccessCodeReeditionMedia)
        {
            InitializeComponent();

            TitleBarDTO titleBar = new()
            {
                HasBackButton = false,
                HasCloseButton = false,
                PageTranslation = string.Empty
            };

            // The view model gets this page's own Navigation and instance, so it acts on this page
            // rather than on any other.
            BindingContext = new VMStep3(Navigation, this, vmAccessCodeReeditionMedia, titleBar);
        }
    }
}
