/*
 * Backs a popup, shown through Mopups, that asks about notifications. OK sends the "ok" event tag,
 * pushes NameYourPhoneProposal onto the page navigation and then closes the popup; refuse sends
 * "refus" and only closes it. Translations come from the "NotificationPermissionPopupAndroid" key
 * each time the page appears.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic
{
    public class VMNotificationPermissionPopup : PageViewModel
    {
        #region Private attributes

        private Microsoft.Maui.Controls.INavigation mNavigation;

        private Dictionary<string, string> mTranslations;

        #endregion

        #region Init

        /// <summary>
        /// Passes an empty TitleBarDTO to the base. mNavigation is assigned after SetCommands,
        /// which works because the command lambdas read it only when they run.
        /// </summary>
        public VMNotificationPermissionPopup(Microsoft.Maui.Controls.INavigation navigation, Page page) : base(
            navigation, page, new TitleBarDTO())
        {
            SetEventHandlers();
            SetCommands();
            mNavigation = navigation;
        }

        private void SetCommands()
        {
            // No CanExecute is supplied, so both buttons can always execute their async methods.
            OkCommand = new Command(async () => { await ExecuteOk(); });
            RefuseCommand = new Command(async () => { await ExecuteRefuse(); });
        }

        private async Task ExecuteOk()
        {
            var iATInternetTracker =
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

            iATInternetTracker.SendEventTag(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN_EVENT,
                GestureAction.Navigate, "ok");

            // The push completes first, then PopAsync(true) closes the topmost popup with
            // animation, so the pushed page is already on the stack beneath it.
            await mNavigation.PushAsync(new NameYourPhoneProposal());
            await MopupService.Instance.PopAsync(true);
        }

        private async Task ExecuteRefuse()
        {
            var iATInternetTracker =
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

            iATInternetTracker.SendEventTag(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN_EVENT,
                GestureAction.Navigate, "refus");
            // Refusing leaves the navigation stack unchanged and only removes the popup.
            await MopupService.Instance.PopAsync(true);
        }

        #endregion

        #region Event Handlers

        private void SetEventHandlers()
        {
            // Runs on every appearance, so translations are fetched again each time.
            Page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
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
            // The fetched dictionary replaces Translations as a whole, and SetProperty notifies
            // the bindings.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!
                .GetPageTranslationsDictionaryAsync("NotificationPermissionPopupAndroid");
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
        public ICommand RefuseCommand { get; set; }

        #endregion
    }
}
