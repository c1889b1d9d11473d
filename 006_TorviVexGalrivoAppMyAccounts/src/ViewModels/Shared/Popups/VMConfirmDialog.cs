/*
 * Backs a confirmation popup, shown through Mopups, with a title, a message and one or two
 * buttons. The constructor sets text, sizes and colors, falls back to a translated default title,
 * and shows a cancel button only when cancel text is given. OK pops the popup and then runs the
 * caller's command. Cancel can send a tracking event and then pops the popup. Both clear the
 * native-pages flag that marks a confirm dialog as visible, and IsBusy makes a second tap do
 * nothing while the first one is still awaiting.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using System;
using Microsoft.Maui.Graphics;
using Application = Microsoft.Maui.Controls.Application;
using Mopups.Services;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups
{
    public class VMConfirmDialog : BaseViewModel
    {
        private ICommand mOkCommand;
        private string mCancelClickTag;

        #region Constructor

        public VMConfirmDialog(string title, string text, string okButtonText, string cancelButtonText = null, ICommand OKCommand = null, string cancelClickTag = "", double textWidth = 260, double textFontSize = 16, string mainTextColor = "8a000000", string okClickTag = "")
        {
            MainTextColor = Color.FromHex(mainTextColor);
            TextFontSize = textFontSize;

            // Only a null title falls back to the translated default. An empty or blank title is
            // kept as it is and then hides the title row.
            Title = title ?? App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Global", "Global_Label_Title");
            IsTitleVisible = string.IsNullOrWhiteSpace(Title) ? false : true;

            Text = text;
            TextWidth = textWidth;
            OkButtonText = okButtonText;
            CancelButtonText = cancelButtonText;
            mCancelClickTag = cancelClickTag;
            // This uses IsNullOrEmpty rather than the whitespace check used for the title, so a
            // cancel text made only of spaces still shows a second button.
            HasTwoOptions = !string.IsNullOrEmpty(cancelButtonText);

            mOkCommand = OKCommand;

            // Both buttons take the same brightOlive resource from the application dictionary.
            OKButtonColor = (Color)App.Current.Resources["brightOlive"];
            CancelButtonColor = (Color)App.Current.Resources["brightOlive"];
            IsSeperatorVisible = false;

            SetCommands();
        }

        #endregion

        #region Methods
        private void SetCommands()
        {

            OKTapped = new Command(() =>
            {

                ExecuteOKTapped();

            });
            CancelTapped = new Command(() =>
            {
                ExecuteCancelTapped();

            });



        }
        /// <summary>
        /// This is async void because a Command runs it. The popup is popped before mOkCommand
        /// runs, so anything that command shows appears after this dialog is gone.
        /// </summary>
        async void ExecuteOKTapped()
        {
            if (!IsBusy)
            {
                IsBusy = true;

                await MopupService.Instance.PopAsync();
                mOkCommand?.Execute(null);
                // The flag is reset only after the command runs, so code inside mOkCommand still
                // sees the dialog marked as visible.
                App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().IsConfirmDialogPopupVisible = false;
                IsBusy = false;
            }



        }

        async void ExecuteCancelTapped()
        {
            if (!IsBusy)
            {
                IsBusy = true;

                // The tracking event is sent only when the caller passed a non-empty tag. The
                // default empty string skips tracking.
                if (!string.IsNullOrEmpty(mCancelClickTag))
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mCancelClickTag, GestureAction.Navigate);
                }

                await MopupService.Instance.PopAsync();
                App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().IsConfirmDialogPopupVisible = false;
                IsBusy = false;
            }
        }


        #endregion

        #region Properties
        public string Text { get; set; }
        public string OkButtonText { get; set; }
        public string CancelButtonText { get; set; }
        public bool HasTwoOptions { get; set; }
        public bool IsTitleVisible { get; set; }
        public double TextWidth { get; set; }
        public Color OKButtonColor { get; set; }
        public Color CancelButtonColor { get; set; }
        public Color MainTextColor { get; set; }
        public double TextFontSize { get; set; }
        public bool IsSeperatorVisible { get; set; }
        public ICommand OKTapped { get; set; }
        public ICommand CancelTapped { get; set; }
        #endregion
    }
}
