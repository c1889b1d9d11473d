/*
 * Popup page that hands navigation and itself to its view model and runs a 250 ms content fade
 * when closing starts.
 */
using Rg.Plugins.Popup.Pages;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Pedagogic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPermissionPopup : PopupPage
    {
        public NotificationPermissionPopup(INavigation navigation)
        {
            InitializeComponent();

            // Set after InitializeComponent, so the XAML elements exist when bindings resolve.
            BindingContext = new TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic.VMNotificationPermissionPopup(navigation, this);
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            // Fades content opacity to 1; returning the task lets callers await it.
            return Content.FadeTo(1, 250);
        }
    }
}
