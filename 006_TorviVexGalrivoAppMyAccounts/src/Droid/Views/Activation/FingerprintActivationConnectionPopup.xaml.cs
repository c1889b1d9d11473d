/*
 * Android popup page that hands its navigation, itself and two caller flags to its view model, and
 * runs a content fade when closing begins.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Mopups.Pages;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation {
    public partial class FingerprintActivationConnectionPopup : PopupPage {
        public FingerprintActivationConnectionPopup(INavigation navigation, bool fromServices, bool fromActivationProcess) {
            InitializeComponent();
            // The popup instance goes to the view model twice, in two argument positions.
            BindingContext = new VMFingerprintActivationConnectionPopup(navigation, this, fromServices, fromActivationProcess, this);
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            // Animates content opacity to 1 over 250 ms and returns that animation's task.
            return Content.FadeTo(1, 250);
        }
    }
}
