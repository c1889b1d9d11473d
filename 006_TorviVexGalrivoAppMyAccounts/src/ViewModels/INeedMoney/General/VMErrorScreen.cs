/*
 * Drives an error screen of the money-request flow. The constructor marks the model busy, builds a
 * title bar whose close action returns to the navigation root, creates the close command,
 * registers page tagging and hooks Appearing. On each appearance it shows a loader, loads the
 * "INeedMoneyErrorScreen" translations into the dictionary the view binds to, and hides the
 * loader. The close command sends a tracking event and then also returns to the root, so both ways
 * out leave the whole flow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Maui.Graphics;
using Color = Microsoft.Maui.Graphics.Color;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General
{
    public class VMErrorScreen : PageViewModel
    {
        #region Private variables
        private Dictionary<string, string> mTranslations;

        private ICommand mCloseCommand;
        #endregion

        #region Constructors
        public VMErrorScreen(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // The model starts busy, before any translations have been loaded.
            IsBusy = true;

            // The title bar close goes straight to the root without a tracking event, whereas
            // CloseCommand sends a tag first.
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }
        #endregion

        #region Tagging
        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_ERRORPAGE_TAG);
        }
        #endregion

        #region Public properties
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }
        public ICommand CloseCommand
        {
            get
            {
                return mCloseCommand;
            }
            set
            {
                SetProperty(ref mCloseCommand, value);
            }
        }
        #endregion

        #region Private methods
        void SetCommands()
        {
            CloseCommand = new Command(async () => await ExecuteCloseAsync());
        }

        private async void VMIntroView_CloseButtonClicked()
        {
            await Navigation.PopToRootAsync();
        }

        void SetEventHandlers(Page page)
        {
            // The handler is async void and runs on every appearance, so the translations are
            // fetched again each time the page is shown.
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            // Only the dictionary is assigned here. The view reads individual keys from it, so no
            // key lookup in this method can throw.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyErrorScreen");
        }

        async Task ExecuteCloseAsync()
        {
            // The tracking event is sent before navigation starts.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_ERRORPAGE_CLOSE_TAG, GestureAction.Navigate, "fermer");

            await Navigation.PopToRootAsync();
        }
        #endregion
    }
}
