/*
 * Shows a card opposition page: it builds a title bar whose back button navigates according to
 * session state, and passes the cards and that title bar to a view model used as the binding
 * context. It also intercepts "tel:" links in the web view so the platform launcher handles them
 * instead of the web view.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition;

using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition
{
    public partial class FaireOpposition : ContentPage {
        private VMFaireOpposition mVMFaireOpposition;
        /// <summary>
        /// Resolved only on iOS, when a "tel:" link is tapped.
        /// </summary>
        private IPhoneCallsSupport mPhoneCallsSupport;

        public FaireOpposition(List<Model.Cards.Card> cards) {
            InitializeComponent();

            ISessionService mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            TitleBarDTO titleBar = new TitleBarDTO() { HasBackButton = true, HasCloseButton = false, PageTranslation= App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("FaireOpposition", "FaireOpposition_Title"), BackButtonCallback= async () =>
               {
                    // With no logged-in user, the back button simply pops this page.
                    if(mSessionService.CurrentUser == null) { 
                        await Navigation.PopAsync();
                    } else if (Navigation.NavigationStack != null) {
                        // Index of the page under this one; a stack of 3 gives 1, while a stack of
                        // 1 gives -1 and falls through to pushing the Dashboard.
                        int lPreviousIndex = Navigation.NavigationStack.Count - 2;
                        if (lPreviousIndex >= 0 && Navigation.NavigationStack[lPreviousIndex].GetType()==typeof(Views.Account.Options.Options)) {
                            // Removing the top page returns to the Options page beneath it.
                            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 1]);
                        }
                        else {
                            await Navigation.PushAsync(new Home.Dashboard("", ""));
                        }
                    }
                    return;
                }
            };
            webview.Navigating += (s, e) => {
                if (e.Url.StartsWith("tel:")) {
                    Boolean lCanOpen = false;
                    if (DeviceInfo.Platform == DevicePlatform.iOS) {
                        mPhoneCallsSupport = App.CurrentApp.Handler.MauiContext.Services.GetService<IPhoneCallsSupport>();
                        if (mPhoneCallsSupport.CanDevicePlacePhoneCall()) {
                            lCanOpen = true;
                        }                            
                    }
                    // Android always tries to open the link, iOS only when the device can place
                    // calls, and other platforms never do.
                    if (lCanOpen || DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        // Not awaited, so the handler carries on to cancel at once.
                        Launcher.OpenAsync(new Uri(e.Url));
                    }
                    // Every "tel:" navigation is cancelled, even when no dialer opens.
                    e.Cancel = true;
                }        
            };
           
            mVMFaireOpposition = new VMFaireOpposition(Navigation, this, cards, titleBar);
            BindingContext = mVMFaireOpposition;
        }
    }
}
