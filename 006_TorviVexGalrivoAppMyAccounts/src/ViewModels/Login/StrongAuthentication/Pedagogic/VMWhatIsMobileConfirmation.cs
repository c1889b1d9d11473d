/*
 * Backs a page that tags itself at construction, loads the "WhatIsMobileConfirmation" translations
 * on each appearance and closes itself when OK is pressed. OkCommand pops the current page,
 * returning to the page below it on the stack.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic
{
    /// <summary>
    /// ViewModel for the What Is Mobile Confirmation page.
    /// </summary>
    public class VMWhatIsMobileConfirmation : PageViewModel
    {
        #region Private attributes

        private Microsoft.Maui.Controls.INavigation mNavigation;

        private Dictionary<string, string> mTranslations;

        #endregion

        #region Init

        /// <summary>
        /// Stores the navigation before the command is created; the Appearing handler, the command
        /// and the page tag are all set up here.
        /// </summary>
        public VMWhatIsMobileConfirmation(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page,
            TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            // No CanExecute is supplied, so the button can always execute.
            OkCommand = new Command(async () => { await ExecuteOkAsync(); });
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.PEDAGOGIC_WHATIS_MOBILE_CONFIRMATION);
        }
        
        #endregion

        #region Event Handlers

        private void SetEventHandlers()
        {
            // Runs on every appearance, so translations are refreshed whenever the page shows
            // again.
            Page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        private async Task ExecuteOkAsync()
        {
            // Pops exactly one page; no event tag is sent for this action.
            await mNavigation.PopAsync();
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
                .GetPageTranslationsDictionaryAsync("WhatIsMobileConfirmation");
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

        public ICommand OkCommand { get; set; }

        #endregion
    }
}
