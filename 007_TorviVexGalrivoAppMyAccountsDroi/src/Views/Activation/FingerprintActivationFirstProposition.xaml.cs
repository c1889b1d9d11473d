/*
 * Builds a page whose view model gets navigation, the page, step 1 and the caller's flag; on
 * tablets it shows the session's background image, and on back press it removes the logout icon
 * from the menu.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintActivationFirstProposition : ContentPage
    {
        public FingerprintActivationFirstProposition(bool fromAccordlibre)
        {
            // Set before InitializeComponent so bindings made while the XAML loads already see
            // this view model.
            BindingContext = new VMFingerprintActivationProposition(Navigation, this, 1, fromAccordlibre);
            InitializeComponent();
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImage = DependencyService.Get<ISessionService>().Settings.BackgroundImage;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Requires the main page to be a MasterDetailPage whose master's binding context is a
            // VMMenu; otherwise the next line throws.
            var masterDetailPage = (Application.Current.MainPage as MasterDetailPage);
            ((ViewModels.Master.VMMenu)masterDetailPage.Master.BindingContext).RemoveLogoutIcon();
            base.OnBackButtonPressed();
            // Returning false, whatever the base call returns, lets the platform carry out its
            // usual back navigation.
            return false;
        }
    }
}
