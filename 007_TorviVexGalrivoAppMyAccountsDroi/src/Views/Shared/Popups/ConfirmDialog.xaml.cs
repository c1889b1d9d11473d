/*
 * Confirmation popup page that binds its XAML to the supplied view model and keeps the hardware
 * back button from dismissing it.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using global::Xamarin.Forms;
using global::Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using System.Threading.Tasks;


namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmDialog : PopupPage
    {
        public ConfirmDialog(VMConfirmDialog vm)
        {
            this.InitializeComponent();
            // Bindings declared in the XAML resolve against this view model.
            BindingContext = vm;
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the popup stays open.
            return true;
        }
    }
}
