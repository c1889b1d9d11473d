/*
 * Shows a screen that proposes turning on notifications. The constructor hooks page appearance to
 * load this page's translations, binds StartCommand and tags the page view. Starting sends a
 * tracking event, switches the page tag to the popin tag, then branches on platform. On iOS it
 * opens a confirm dialog whose OK command tracks again and pushes NameYourPhoneProposal. On
 * Android it hands over to the native notification permission popup, and on any other platform
 * only the tracking happens. Both the start and OK handlers share the mIsBusy flag.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic
{
    public class VMActivateNotificationsProposal : PageViewModel
    {
        private INavigation mNavigation;
        /// <summary>
        /// Set while the start or OK handler runs so that repeated taps are ignored. It is cleared
        /// only after the handler's awaited work returns.
        /// </summary>
        private bool mIsBusy;
        private Dictionary<string, string> mTranslations;

        public VMActivateNotificationsProposal(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            StartCommand = new Command(async () => await ExecuteStartAsync());
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_PROPOSAL, new string[] { });
        }

        private void SetEventHandlers()
        {
            // Translations are reloaded on every appearance. The iOS dialog in ExecuteStartAsync
            // indexes into them, so starting relies on an appearance having finished loading
            // first.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task ExecuteStartAsync()
        {
            if (!mIsBusy)
            {
                mIsBusy = true;

                // Services are resolved from the running app's container at each use rather than
                // kept in fields.
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_PROPOSAL_EVENT, GestureAction.Navigate, "ok");
                // The page tag switches to the popin tag before either popup opens, so page
                // tagging follows the dialog rather than the proposal.
                SetPageTagging(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN, new string[] { });

                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    Dictionary<string, string> globalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
                    // The popin event template is filled with "refus" and passed to the dialog.
                    // The OK choice sends the popin event separately from ExecuteOKCommand.
                    string tagging = string.Format(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN_EVENT, "refus");
                    // The OK text comes from the Global translations in upper case. The title,
                    // message and refuse text come from this page's Translations.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation, new VMConfirmDialog(Translations["ActivateNotificationsProposal_Title_PopupIOS"], Translations["ActivateNotificationsProposal_Label_PopupInfoIOS"],
                        globalTranslations["OKButton"].ToUpper(), Translations["ActivateNotificationsProposal_Label_Refuse"], new Command(async () => await ExecuteOKCommand(mNavigation)), tagging, 260, 16, "8a000000"));
                }
                else if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().NotificationPermissionPopup(mNavigation);
                }
                
                // Cleared only after the awaited popup call returns, so taps made before then are
                // dropped.
                mIsBusy = false;
            }
        }

        /// <summary>
        /// Runs as the iOS dialog's OK command and uses the navigation handed to it when the dialog
        /// was built.
        /// </summary>
        private async Task ExecuteOKCommand(INavigation mNavigation)
        {
            if (!mIsBusy)
            {
                mIsBusy = true;

                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PEDAGOGIC_ACTIVATE_NOTIFICATIONS_POPIN_EVENT, GestureAction.Navigate, "ok");
                await mNavigation.PushAsync(new NameYourPhoneProposal());

                mIsBusy = false;
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ActivateNotificationsProposal");
        }

        #region Properties

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        #endregion

        #region Commands

        public ICommand StartCommand { get; set; }

        #endregion
    }
}
