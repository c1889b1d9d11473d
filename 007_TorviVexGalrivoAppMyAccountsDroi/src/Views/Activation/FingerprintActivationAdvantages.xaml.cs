/*
 * Code-behind for a XAML page that hands its constructor flags, navigation and itself to its view
 * model, and on tablets takes its background image from the session service settings.
 */
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FingerprintActivationAdvantages
	{
        public FingerprintActivationAdvantages(bool verifyAccessCode, int pageNum, bool fromAccordlibre, bool fromServices, bool fromActivationProcess)
		{
            // The binding context is set before InitializeComponent, so the bindings declared in
            // the XAML already find the view model when they are created.
            BindingContext = new ViewModels.Activation.VMFingerprintActivationAdvantages(Navigation, this, verifyAccessCode, pageNum, fromAccordlibre, fromServices, fromActivationProcess);
            InitializeComponent();

            if (Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Tablet)
            {
                // Phones keep the background defined by the XAML.
                this.BackgroundImage = Xamarin.Forms.DependencyService.Get<Model.Common.ISessionService>().Settings.BackgroundImage;
            }
        }
	}
}
