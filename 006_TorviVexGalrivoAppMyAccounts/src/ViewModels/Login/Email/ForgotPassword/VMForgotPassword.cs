/*
 * View model for requesting a password-reset email. It is given a starting email address. When the
 * page appears, it loads the page and "Global" translations and then builds an underlined entry
 * field prefilled with that address. Whenever the field changes, the reset button is recolored and
 * enabled only if the text passes ValidationOperations.IsEmailValid. Pressing reset either starts
 * an "EML_RESET_PASSWORD" flow through ITokenService and pushes a success page or hands the
 * failure to ResponseHelper. If the button is disabled, pressing it shows a popup about the email
 * format instead.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Utilities;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Email.ForgotPassword
{
    public class VMForgotPassword : PageViewModel
    {
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;
        private bool mIsResetPasswordButtonEnabled;
        private string mEmail;
        private bool mIsBusy = false;
        private Color mForgotPasswordButtonBackgroundColor;
        private bool mIsForgotPasswordButtonEnabled;
        private VMCustomEntryFieldV2 mVMEmailField;

        public VMForgotPassword(INavigation navigation, Page page,  string email, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mEmail = email;
            SetEventHandlers();
            SetCommands();
            // VMEmailField is still null here, so this call always leaves the button grey and
            // disabled until the field is built on Appearing.
            ExecuteChangeButtonBackground();

        }

        private void SetCommands()
        {
            ResetPasswordCommand = new Command(async () => await ExecuteResetPasswordAsync());
            ValuesChangedCommand = new Command(() => ExecuteChangeButtonBackground());
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private void ExecuteChangeButtonBackground()
        {
            // Empty text, null text or a missing field all give the disabled grey state, and only
            // text that IsEmailValid accepts enables the button.
            if (VMEmailField != null && !string.IsNullOrEmpty(VMEmailField.Text) && ValidationOperations.IsEmailValid(VMEmailField.Text))
            {
                this.ForgotPasswordButtonBackgroundColor = (Color)Application.Current.Resources["brightOlive"];
                this.IsForgotPasswordButtonEnabled = true;
            }
            else
            {
                this.ForgotPasswordButtonBackgroundColor = (Color)Application.Current.Resources["pinkishGrey"];
                this.IsForgotPasswordButtonEnabled = false;
            }
        }

        private async Task OnAppearingAsync()
        {
            // IsBusy is true only while the translations and field are being prepared.
            IsBusy = true;
            await LoadTranslationsAsync();
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            this.Translations = await translationService.GetPageTranslationsDictionaryAsync("ForgotPassword");
            // The second dictionary supplies the OK label used by the email-format popup.
            this.GlobalTranslations = await translationService.GetPageTranslationsDictionaryAsync("Global");
            // A new field is built on every appearance, with its text reset to Email, so text
            // typed before leaving the page is replaced. Its EntryChangedCommand re-runs the
            // button check on every edit. A missing translation key throws KeyNotFoundException
            // from the dictionary indexer.
            this.VMEmailField = new VMCustomEntryFieldV2() { Text = this.Email, Title = Translations["ForgotPassword_Label_EmailPlaceholder"], BorderColor = Colors.Transparent, BorderColorDefault = Colors.Transparent, BorderColorFocused = Colors.Transparent, HasUnderline = true, EntryChangedCommand = new Command(() => ExecuteChangeButtonBackground()) };
            // Re-evaluates the button against the new field's prefilled text.
            this.ExecuteChangeButtonBackground();
        }

        private async Task ExecuteResetPasswordAsync()
        {
            // The button's enabled state decides between sending the request and explaining the
            // format problem.
            if (IsForgotPasswordButtonEnabled)
            {
                await ShowLoaderAsync();
                var tokenService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>();

                // The address sent is the field's current text, not the Email property.
                GetInitActionFlowResponse apiResponse = await tokenService.InitActionFlow(new GetInitActionFlowRequest()
                {
                    FactorType = "EML",
                    FactorValue = this.VMEmailField.Text,
                    ActionType = "EML_RESET_PASSWORD"
                });
                
                if (apiResponse.Header.IsSuccess)
                {
                    // The success page gets the address and a translation page key.
                    await Navigation.PushAsync(new GenericSuccess(VMEmailField.Text,"ForgotPasswordIsaacSuccess"));
                }
                else
                {
                    // Failure handling, including any navigation, is left to ResponseHelper, which
                    // receives the whole response.
                    await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(apiResponse, Navigation);                    
                }
                // Hidden only after the success push or the failure handling has finished, so the
                // loader covers both paths.
                await HideLoaderAsync();
            }
            else
            {
                var nativePages = App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>();
                // The popup takes a title, a body and an upper-cased OK label from the global
                // translations, plus an empty fourth argument.
                await nativePages.ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["ForgotPassword_EmailFormatPopup_Title"],
                                                                                     Translations["ForgotPassword_EmailFormatPopup_Information"],
                                                                                     GlobalTranslations["OKButton"].ToUpper(),""));
            }
        }

        #region Properties
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Dictionary<string, string> GlobalTranslations
        {
            get => mGlobalTranslations;
            set => SetProperty(ref mGlobalTranslations, value);
        }
        public bool IsResetPasswordButtonEnabled
        {
            get => mIsResetPasswordButtonEnabled;
            set => SetProperty(ref mIsResetPasswordButtonEnabled, value);
        }
        /// <summary>
        /// Holds only the starting address. Edits in VMEmailField do not flow back into it.
        /// </summary>
        public string Email
        {
            get => mEmail;
            set => SetProperty(ref mEmail, value);
        }

        public Color ForgotPasswordButtonBackgroundColor
        {
            get => mForgotPasswordButtonBackgroundColor;
            set => SetProperty(ref mForgotPasswordButtonBackgroundColor, value);
        }

        /// <summary>
        /// Written only by ExecuteChangeButtonBackground, and it is the flag
        /// ExecuteResetPasswordAsync checks.
        /// </summary>
        public bool IsForgotPasswordButtonEnabled
        {
            get => mIsForgotPasswordButtonEnabled;
            set => SetProperty(ref mIsForgotPasswordButtonEnabled, value);
        }

        public VMCustomEntryFieldV2 VMEmailField
        {
            get => mVMEmailField;
            set => SetProperty(ref mVMEmailField, value);
        }
        #endregion

        #region Commands
        public ICommand ResetPasswordCommand { get; set; }
        /// <summary>
        /// Runs the same validity check as the field's own EntryChangedCommand.
        /// </summary>
        public ICommand ValuesChangedCommand { get; set; }
        #endregion
    }
}
