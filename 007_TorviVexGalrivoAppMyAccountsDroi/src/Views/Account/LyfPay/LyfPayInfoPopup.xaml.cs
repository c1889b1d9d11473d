/*
 * Shows an informational popup through Mopups that fades its content to full opacity over 250 ms
 * as it disappears, and closes itself only while it is still on the popup stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using MesComptes.Model;
using Mopups.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Account.LyfPay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LyfPayInfoPopup : Mopups.Pages.PopupPage
    {
        public LyfPayInfoPopup ()
        {
            InitializeComponent ();
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return Content.FadeTo(1, 250);
        }

        async void InfoPopup_Close(object sender, EventArgs e)
        {
            // A repeated close event after removal finds the page gone and does nothing.
            if (MopupService.Instance.PopupStack.Contains(this))
                await MopupService.Instance.RemovePageAsync(this);
        }
    }
}
