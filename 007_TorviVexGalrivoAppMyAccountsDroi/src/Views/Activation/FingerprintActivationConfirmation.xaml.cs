/*
 * Builds a page whose view model receives the page, its navigation and three origin flags, and on
 * tablets takes its background image from the session settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FingerprintActivationConfirmation : ContentPage
    {
        public FingerprintActivationConfirmation(bool fromEmail, bool fromServices, bool fromActivationProcess)
        {
            // The binding context is assigned before InitializeComponent, so the markup's bindings
            // resolve against this view model as soon as they load.
            BindingContext = new VMFingerprintActivationConfirmation(Navigation, this,fromEmail,fromServices, fromActivationProcess);
            InitializeComponent();
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImage = DependencyService.Get<ISessionService>().Settings.BackgroundImage;
            }
        }
    }
}
