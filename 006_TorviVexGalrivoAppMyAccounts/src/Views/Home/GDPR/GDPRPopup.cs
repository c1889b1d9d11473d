/*
 * Shows a compiled XAML popup page whose bindings come from a view model given both the caller's
 * navigation and this page. Its two button handlers take the popup off the popup stack, and only
 * the close handler then records the tap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.GDPR;
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GDPRPopup : PopupPage
    {
        #region Constructor

        public GDPRPopup(INavigation navigation)
        {
            InitializeComponent();
            // The view model gets this page as well as the navigation, so it can work with the
            // popup itself.
            BindingContext = new VMGDPRPopup(navigation, this);
        }

        #endregion

        #region Animation

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            // Animates the content's opacity to 1 over 250 ms and returns that animation task.
            return Content.FadeTo(1, 250);
        }
        #endregion

        #region Events
        /// <summary>
        /// Evènement pour la fermeture du popup
        /// </summary>
        private async void GDPRPopup_Close(object sender, System.EventArgs e)
        {
            // Removing is skipped when the popup is no longer on the stack, such as after an
            // earlier close.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
            // Tracking runs after removal and sends the same navigate action and button label to
            // both App Center and the AT Internet tracker.
            Analytics.TrackEvent(GetType().FullName,new Dictionary<string,string>{
                {"ACTION","Navigate"},
                {"BUTTON","fermer"}
            });
            DependencyService.Get<IATInternetTracker>().SendEventTag(ATInternetTags.GDPR_POPUP_TAG_EVENT, GestureAction.Navigate, "fermer");
        }

        private async void GDPRPopup_OK(object sender, System.EventArgs e)
        {
            // Same stack check as the close handler, but the OK path records no tracking event.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
        #endregion

    }
}
