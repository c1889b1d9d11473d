/*
 * Backs a page tagged as the "ok" outcome of phone validation. It loads the "PhoneNumberIsValid"
 * translations each time the page appears and offers a Continue command that pushes
 * Step3GreenScreen.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation
{
    public class VMPhoneNumberIsValid : PageViewModel
    {
        private Microsoft.Maui.Controls.INavigation mNavigation;
        /// <summary>
        /// Set while the push in ExecuteContinueAsync is awaited, so repeated taps during
        /// navigation are ignored.
        /// </summary>
        private bool mIsBusy;

        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Needs the base to expose the given page as Page, because SetEventHandlers subscribes to
        /// its Appearing event.
        /// </summary>
        public VMPhoneNumberIsValid(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;

            SetEventHandlers();
            SetTags();
            SetCommands();
        }

        #region Commands

        private void SetCommands()
        {
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });
        }

        #endregion

        #region Tags

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, "ok");
        }

        #endregion

        #region Event Handlers

        private void SetEventHandlers()
        {
            // Runs on every appearance, so Translations is null until the first load finishes.
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        #endregion

        #region Command Implementations

        /// <summary>
        /// A second call while the push is still pending returns without doing anything. The flag
        /// is cleared only after the push completes.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            if (!mIsBusy)
            {
                mIsBusy = true;

                await mNavigation.PushAsync(new Step3GreenScreen(false, ""));

                mIsBusy = false;
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Replaces the whole dictionary each time, which refreshes any bindings through
        /// SetProperty.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)App.Current).Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("PhoneNumberIsValid");
        }

        #endregion

        #region Properties

        // Dictionary:
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                SetProperty(ref mTranslations, value); // Notifies any UI elements that are bound to this property to update.
            }
        }

        // Commands:
        public new ICommand ContinueCommand { get; set; }

        #endregion
    }
}
