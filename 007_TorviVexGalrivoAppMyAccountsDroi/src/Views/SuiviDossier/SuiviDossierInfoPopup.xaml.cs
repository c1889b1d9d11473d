/*
 * An information popup page that dismisses itself by removing its own page from the Rg.Plugins
 * popup navigation stack.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.SuiviDossier
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuiviDossierInfoPopup : PopupPage
    {
        public SuiviDossierInfoPopup()
        {
            InitializeComponent();
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            // Animates the content's opacity to 1 over 250 ms when the disappearing animation
            // begins.
            return this.Content.FadeTo(1, 250);
        }

        private async void InfoPopup_Close(object sender, EventArgs e)
        {
            // The stack check makes a repeated close event that arrives after the page has been
            // removed do nothing.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
    }
}
