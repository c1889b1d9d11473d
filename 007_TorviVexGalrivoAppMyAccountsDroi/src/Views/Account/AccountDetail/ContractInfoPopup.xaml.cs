/*
 * Shows a popup with the title and text given to its constructor, and removes itself from the
 * popup stack when its close handler fires.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.AccountDetail
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContractInfoPopup : PopupPage
    {
        public ContractInfoPopup(string title, string text)
        {
            // InitializeComponent must run first so the named XAML labels exist before they are
            // filled.
            InitializeComponent();
            InfoModalTitle.Text = title;
            InfoModalDescription.Text = text;
        }
        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1);
        }

        async void InfoPopup_Close(object sender, EventArgs e)
        {
            // Removal is only attempted while this page is still on the popup stack, so a repeated
            // close event does nothing.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
    }
}
