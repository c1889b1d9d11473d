/*
 * Drives a page of the strong authentication flow that offers two actions. The page tag is set at
 * construction, and the "SecureOperationsProposal" translations are reloaded each time the page
 * appears. LetsGoCommand sends the "ok" event tag and pushes ActivateNotificationsProposal, with
 * mIsBusy stopping a second push while one is pending. MoreInfoCommand sends "en-savoir-plus" and
 * pushes WhatIsMobileConfirmation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Mopups.Services;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic
{
    /// <summary>
    /// ViewModel for the Secure Operations Proposal page.
    /// </summary>
    public class VMSecureOperationsProposal : PageViewModel
    {
        #region Private attributes

        private Microsoft.Maui.Controls.INavigation mNavigation;

        /// <summary>
        /// True for the duration of a LetsGo push, so repeated taps during it do nothing.
        /// </summary>
        private bool mIsBusy;

        private Dictionary<string, string> mTranslations;

        #endregion

        #region Init

        /// <summary>
        /// Order: the Appearing handler is attached, the commands are created and the page tag is
        /// set, all before the page is shown.
        /// </summary>
        public VMSecureOperationsProposal(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page,
            TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            LetsGoCommand = new Command(async () => { await ExecuteLetsGoAsync(); });
            MoreInfoCommand = new Command(async () => { await ExecuteMoreInfoAsync(); });
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.PEDAGOGIC_SECURE_OPERATIONS_PROPOSAL);
        }
        
        #endregion

        #region Event Handlers

        private void SetEventHandlers()
        {
            // Subscribed once, but runs on each appearance, including a return from either pushed
            // page.
            Page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        private async Task ExecuteLetsGoAsync()
        {
            // Example: with two quick taps, the first sets mIsBusy and awaits the push; the second
            // sees true and returns; the flag clears once the push completes.
            if (!mIsBusy)
            {
                mIsBusy = true;

                var iATInternetTracker =
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

                iATInternetTracker.SendEventTag(ATInternetTags.PEDAGOGIC_SECURE_OPERATIONS_PROPOSAL_EVENT,
                    GestureAction.Navigate, "ok");

                await mNavigation.PushAsync(new ActivateNotificationsProposal());
                mIsBusy = false;
            }
        }

        /// <summary>
        /// Each tap sends the tag and then pushes a new WhatIsMobileConfirmation page.
        /// </summary>
        private async Task ExecuteMoreInfoAsync()
        {
            var iATInternetTracker =
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

            iATInternetTracker.SendEventTag(ATInternetTags.PEDAGOGIC_SECURE_OPERATIONS_PROPOSAL_EVENT,
                GestureAction.Navigate, "en-savoir-plus");

            await mNavigation.PushAsync(new WhatIsMobileConfirmation());
        }

        #endregion

        #region Event Handlers

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        #endregion

        #region Methods

        private async Task LoadTranslationsAsync()
        {
            // The fetched dictionary replaces Translations, and SetProperty notifies the bindings.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!
                .GetPageTranslationsDictionaryAsync("SecureOperationsProposal");
        }
        
        #endregion

        #region Properties bindings

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created by SetCommands during construction, with no CanExecute.
        /// </summary>
        public ICommand LetsGoCommand { get; set; }
        public ICommand MoreInfoCommand { get; set; }

        #endregion
    }
}
