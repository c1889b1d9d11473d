/*
 * Backs a popup that confirms turning off biometric login and hands the user's choice back to the
 * caller. The caller supplies the two commands to run and the popup page itself. The Deactivate
 * and Cancel commands each run the matching caller command, then remove the popup from the Mopups
 * stack if it is still there. Texts are loaded on every Appearing from a page key chosen by
 * platform.
 */
using System.Linq;
using System.Windows.Input;

using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    public class VMFingerprintDeactivatePopup : PageViewModel
    {
        #region Properties

        ICommand mDeactivateCommand;
        ICommand mContinueCommand;
        /// <summary>
        /// The popup this view model closes after either choice.
        /// </summary>
        Mopups.Pages.PopupPage mPopupPage;
        Dictionary<string, string> mTranslations;
        
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ICommand DeactivateCommand { get; set; }
        public ICommand CancelCommand { get; set; }



        #endregion

        #region Constructor
        public VMFingerprintDeactivatePopup(INavigation navigation, Page page, ICommand deactivateCommand, ICommand continueCommand, Mopups.Pages.PopupPage popupPage) : base(navigation, page, new TitleBarDTO())
        {
            SetEventHandlers();
            SetCommands();

            mPopupPage = popupPage;

            // Caller-supplied commands, executed with a null parameter.
            mDeactivateCommand = deactivateCommand;
            mContinueCommand = continueCommand;
        }
        #endregion

        #region Commands

        private void SetCommands()
        {
            DeactivateCommand = new Command(async () => await executeDeactivate());
            CancelCommand = new Command(async () => await executeContinue());
        }

        async Task executeDeactivate()
        {
            // Execute returns void, so the caller's command is started but not awaited before the
            // popup is closed.
            mDeactivateCommand.Execute(null);

            // Skips removal when the popup is no longer on the stack, for example when the
            // caller's command already popped it.
            if (MopupService.Instance.PopupStack.Contains(mPopupPage))
            {
                await MopupService.Instance.RemovePageAsync(mPopupPage);
            }
        }


        async Task executeContinue()
        {
            mContinueCommand.Execute(null);

            if (MopupService.Instance.PopupStack.Contains(mPopupPage))
            {
                await MopupService.Instance.RemovePageAsync(mPopupPage);
            }

        }

        #endregion Commands

        #region Event Handlers
        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion Event Handlers

        #region Methods
        private async Task OnAppearingAsync() => await LoadTranslationsAsync();

        private async Task LoadTranslationsAsync()
        {
            // Only iOS and Android have page keys; on other platforms Translations stays null.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TouchIDDeactivatePopup");
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintDeactivatePopup");
            }
        }
        #endregion Methods
    }
}
