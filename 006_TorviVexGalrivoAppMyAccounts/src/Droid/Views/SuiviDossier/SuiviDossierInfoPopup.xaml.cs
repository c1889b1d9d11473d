/*
 * A popup page that binds to itself so its markup can use a tap command, which closes the popup by
 * removing it from the popup stack.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Mopups.Pages;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.SuiviDossier
{
    public partial class SuiviDossierInfoPopup : PopupPage
    {
        public SuiviDossierInfoPopup()
        {
            InitializeComponent();

            // Binding to the page itself lets markup bindings find TapCommand.
            BindingContext = this;
        }

        public ICommand TapCommand => new Command( async () => await InfoPopup_Close());

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        private async Task InfoPopup_Close()
        {
            // Only removes the page while it is still on the stack, so a second tap after closing
            // does nothing.
            if (MopupService.Instance.PopupStack.Contains(this))
            {
                await MopupService.Instance.RemovePageAsync(this, true);
            }
        }
    }
}
