/*
 * Backs the final confirmation step of the VPlus flow. The offer type affects only tracking:
 * exactly "vnf" selects the VNF page and close tags, and any other value selects the VPlus ones.
 * Closing through the title bar button or through CloseCommand sends the same close event and then
 * pops the navigation stack back to the root page. The page texts are fetched under the
 * "INeedMoneyVPlusStep4" key each time the page appears, with the loader shown around the fetch.
 */
using System;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus
{
    public class VMStep4 : PageViewModel
    {
        #region Memebers
        /// <summary>
        /// Only compared with "vnf" to choose between the VNF and VPlus tracking tags.
        /// </summary>
        private string mOfferType;

        private System.Collections.Generic.Dictionary<string, string> mTranslations;

        private ICommand mCloseCommand;
        #endregion

        public VMStep4(Microsoft.Maui.Controls.INavigation navigation,
                  Microsoft.Maui.Controls.Page page,
                  string offerType,
                  TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;
            mOfferType = offerType;

            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, new Action(VMIntroView_CloseButtonClicked));

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }
        #region Private methods
        private void SetTags()
        {
            // Case-sensitive exact match, so a value such as "VNF" is tagged as VPlus.
            if (mOfferType == "vnf")
            {
                SetPageTagging(ATInternetTags.INEEDMONEY_VNFSTEP4_TAG);
            }
            else
            {
                SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP4_TAG);
            }
        }
        private void SetCommands()
        {
            CloseCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteCloseAsync());
        }
        /// <summary>
        /// async void because the title bar takes it as a plain Action; its body matches
        /// ExecuteCloseAsync, so both ways of closing tag and navigate the same way.
        /// </summary>
        private async void VMIntroView_CloseButtonClicked()
        {
            if (mOfferType == "vnf")
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP4_CLOSE_TAG, GestureAction.Navigate, "fermer");
            }
            else
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP4_CLOSE_TAG, GestureAction.Navigate, "fermer");
            }

            // Reset the navigation stack to the root view.
            await Navigation.PopToRootAsync();
        }
        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // Appearing fires on each display of the page, so the translations are fetched again
            // each time.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async System.Threading.Tasks.Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async System.Threading.Tasks.Task LoadTranslationsAsync()
        {
            // The same key is used whatever the offer type, so VNF and VPlus share one set of
            // texts.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep4");
        }

        /// <summary>
        /// Backs CloseCommand; sends the close tag for the offer type, then pops to the root page.
        /// </summary>
        private async System.Threading.Tasks.Task ExecuteCloseAsync()
        {
            if (mOfferType == "vnf")
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP4_CLOSE_TAG, GestureAction.Navigate, "fermer");
            }
            else
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP4_CLOSE_TAG, GestureAction.Navigate, "fermer");
            }

            // Reset the navigation stack to the root view.
            await Navigation.PopToRootAsync();
        }
        #endregion

        #region Properties
        public System.Collections.Generic.Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ICommand CloseCommand
        {
            get => mCloseCommand;
            set => SetProperty(ref mCloseCommand, value);
        }

        #endregion
    }
}
