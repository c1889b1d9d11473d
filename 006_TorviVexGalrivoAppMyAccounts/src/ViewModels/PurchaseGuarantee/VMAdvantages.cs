/*
 * Runs the purchase-guarantee advantages page. On its first appearance it builds the tab menu and
 * then loads the "PurchaseGuarantee" translations behind the loader. The Disappearing handler
 * detaches the Appearing handler, so this loading happens only once per instance. JoinCommand
 * records analytics and requests a subscription for the logged-in user's person number. On success
 * it pushes a web view at the returned address.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using MesComptes.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.AppCenter.Analytics;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.PurchaseGuarantee
{
    public class VMAdvantages : PageViewModel
    {
        private EventHandler mAppearing;
        
        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        private Dictionary<string, string> mTabbedMainMenuTranslations;
        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        private VMTabbedMainMenu mVMTabbedMainMenu;
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }

        public ICommand JoinCommand { get; set; }

        public VMAdvantages(INavigation navigation, Page page, Contract contract, List<Eligibility> eligibilities, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Stays true from construction until OnAppearingAsync has finished loading the
            // translations.
            IsBusy = true;
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.GMP0_TAG);
        }

        private void SetEventHandlers(Page page)
        {
            mAppearing = async (sender, e) =>
            {
                await OnAppearingAsync();
            };
            // The handler is kept in mAppearing so that OnDisappearingAsync can remove this exact
            // delegate later.
            page.Appearing += mAppearing;

            page.Disappearing += (sender, e) =>
            {
                OnDisappearingAsync();
            };
        }

        private void SetCommands()
        {
            JoinCommand = new Command(async () =>
            {
                await ExecuteJoinCommand();
            });
        }


        public async Task ExecuteJoinCommand()
        {
            // The session must hold a logged-in user, because CurrentUser is dereferenced below
            // without a null check.
            ISessionService mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            // Records the same action twice, once through the analytics SDK and once through the
            // tracker service.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                { "ACTION", "Navigate" },
                { "BUTTON", "adherer" }
            });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GMP0_TAG_EVENT, GestureAction.Navigate, "adherer");

            await ShowLoaderAsync();
            GetGHASubscriptionResponse resGha = await App.CurrentApp.Handler.MauiContext.Services.GetService<IGHAService>().GHASubscriptionAsync(new GetGHASubscriptionRequest
            {
                PersonNumber = mSessionService.CurrentUser.PersonNumber
            });
            // Hidden before the response is examined, so the error handling and navigation below
            // run without the loader showing.
            await HideLoaderAsync();

            // Every response is passed to the helper, whatever its outcome. The success check that
            // follows does not depend on what the helper does.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(resGha, Navigation);

            // Navigates only when the response, its header and IsSuccess are all present and true;
            // otherwise the command ends here.
            if (resGha != null && resGha.Header != null && resGha.Header.IsSuccess)
            {
                WebViewPage modal = new WebViewPage(resGha.URL, "", false, true, false);
                await Navigation.PushAsync(modal);
            }
        }

        private async Task OnAppearingAsync()
        {
            // The tab menu is built before the loader is shown, and only the translation fetch
            // runs behind the loader.
            await LoadTabbedMainMenu();
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
            // Cleared only after the translations have arrived, which ends the busy state set in
            // the constructor.
            IsBusy = false;
        }

        /// <summary>
        /// Fetches fresh menu translations and replaces the menu view model on each call, because
        /// there is no null check.
        /// </summary>
        private async Task LoadTabbedMainMenu()
        {
            TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
        }

        private void OnDisappearingAsync()
        {
            // After this, later appearances of the same page do not reload the menu or the
            // translations.
            Page.Appearing -= mAppearing;
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("PurchaseGuarantee");
        }

    }
}
