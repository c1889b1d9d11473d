/*
 * Backs a document popup with a title, a message, an OK button and a close action. OK pops the
 * popup, runs the caller's command and clears the native-pages confirm-dialog flag. Close pops the
 * popup and asks the given dashboard view model to show its document popup again, so that
 * dashboard must not be null.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn;
using System.Windows.Input;
using system = System.Threading.Tasks.Task;
using Mopups.Services;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups
{
    public class VMDocumentPopup : BaseViewModel
    {
        private ICommand mOkCommand;
        private VMDashboard mVMDashboard;

        #region Constructor
        public VMDocumentPopup(string title, string text, string okButtonText, ICommand OKCommand, VMDashboard vmDashboard)
        {
            // Only a null title is replaced by the translated default. Every other value is used
            // as given.
            Title = title ?? App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Global", "Global_Label_Title");
            Text = text;
            mVMDashboard = vmDashboard;
            OkButtonText = okButtonText;
            mOkCommand = OKCommand;
            SetCommands();
        }
        #endregion Constructor
        #region Methods
        private void SetCommands()
        {
            OKTapped = new Command(async () =>
            {
                await ExecuteOKTapped();
            });
            CloseTapped = new Command(async () =>
            {
                await ExecuteCloseTapped();
            });
        }

        /// <summary>
        /// IsBusy ignores a second tap that arrives while the pop is still being awaited.
        /// </summary>
        private async system ExecuteOKTapped()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                await MopupService.Instance.PopAsync();
                mOkCommand?.Execute(null);
                App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().IsConfirmDialogPopupVisible = false;
                IsBusy = false;
            }
        }

        private async system ExecuteCloseTapped()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                await MopupService.Instance.PopAsync();
                // This runs after the pop completes, so the dashboard's next popup goes onto a
                // stack that no longer holds this one. This path leaves the confirm-dialog flag
                // untouched.
                await mVMDashboard.ShowDocumentPopup();
                IsBusy = false;
            }
        }
        #endregion Methods

        #region Properties
        public string Text { get; set; }
        public string OkButtonText { get; set; }
        public ICommand OKTapped { get; set; }
        public ICommand CloseTapped { get; set; }
        #endregion Properties
    }
}
