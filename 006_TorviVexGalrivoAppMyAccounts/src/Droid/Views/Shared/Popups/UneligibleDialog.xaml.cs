/*
 * Shows a Mopups popup page bound to a VMConfirmDialog view model, which the back button cannot
 * dismiss.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Microsoft.Maui.Controls;
using Mopups.Pages;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Shared.Popups
{
    public partial class UneligibleDialog : PopupPage
    {   
        public UneligibleDialog(VMConfirmDialog vm)
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML-declared bindings resolve against the
            // supplied view model.
            BindingContext = vm;
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        protected override bool OnBackButtonPressed()
        {
            // Prevent the user from closing the popup page
            return true;
        }
    }
}
