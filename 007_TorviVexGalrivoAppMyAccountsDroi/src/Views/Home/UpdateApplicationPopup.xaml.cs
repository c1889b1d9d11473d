/*
 * Popup page that binds to a view model built from the given navigation and translations, stays
 * open when the hardware back button is pressed, and fades its content to full opacity over 250 ms
 * when closing starts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateApplicationPopup : PopupPage
    {
        public UpdateApplicationPopup(INavigation navigation, Dictionary<string, string> translations)
        {
            InitializeComponent();
            BindingContext = new VMUpdateApplicationPopup(navigation, translations);
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the back button cannot dismiss
            // this popup.
            return true;
        }
    }
}
