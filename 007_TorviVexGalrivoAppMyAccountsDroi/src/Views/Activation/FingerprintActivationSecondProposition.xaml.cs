/*
 * Shows a page whose bindings come from a VMFingerprintActivationProposition built with the value
 * 2 and the caller's fromAccordlibre flag; pressing back first removes the logout icon from the
 * master menu.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Master;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintActivationSecondProposition : ContentPage
    {
        public FingerprintActivationSecondProposition(bool fromAccordlibre)
        {
            // Set before InitializeComponent so XAML bindings resolve against this view model when
            // loaded.
            BindingContext = new VMFingerprintActivationProposition(Navigation, this, 2, fromAccordlibre);
            InitializeComponent();
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImage = DependencyService.Get<ISessionService>().Settings.BackgroundImage;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            ((VMMenu)((MasterDetailPage)Xamarin.Forms.Application.Current.MainPage).Master.BindingContext).RemoveLogoutIcon();
            base.OnBackButtonPressed();
            // Returning false lets the default back navigation proceed.
            return false;
        }
    }
}
