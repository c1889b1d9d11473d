/*
 * Shows a confirmation popup page built from XAML and bound to the VMConfirmDialog passed in; the
 * back button cannot close it.
 */
using Rg.Plugins.Popup.Pages;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmDialogVertical : PopupPage
	{
        public ConfirmDialogVertical(ViewModels.Shared.Popups.VMConfirmDialog vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }
        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so it does not dismiss the popup.
            return true;
        }
    }
}
