/*
 * Builds a compiled XAML page, binds it to a view model that receives the page's navigation, the
 * page itself and the given PIN code, and gives tablets a background image taken from session
 * settings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Enrollment
{
    using TorviVex.Galrivo.App.MyAccounts.Model.Common;
    using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrollmentFingerprintProposal : ContentPage
    {
        public EnrollmentFingerprintProposal(string pinCode)
        {
            this.InitializeComponent();
            this.BindingContext = new VMEnrollmentFingerprintProposal(this.Navigation, this, pinCode);
            // Phones keep the page's default background; only the tablet idiom looks up the
            // session service.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                this.BackgroundImage = DependencyService.Get<ISessionService>().Settings.BackgroundImage;
            }
        }
    }
}
