/*
 * Backs the page shown after a connection password or access code change has succeeded. A flag
 * chosen at construction selects the step indicator, the translation page and the keys for the
 * summary, information and button texts. The texts are loaded whenever the page appears. The
 * return command checks whether the app is disabled, then replaces the app's main page with a
 * fresh Home navigation stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Maui.Controls;
using SkiaSharp;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using Microsoft.AppCenter.Analytics;

using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    public class VMChangeConnectionSuccessStep : PageViewModel
    {
        /// <summary>
        /// Chooses between the password flow and the access code flow for every text and for the
        /// step indicator.
        /// </summary>
        private bool mIsPassword;
        private Dictionary<string, string> mTranslations;
        private string mSuccessMessage;
        private string mSuccessSubtitleMessage;
        private string mButtonText;

        private VMStepsContainer mVMStepsContainer;

        public ICommand ReturnCommand { get; set; }

        public VMChangeConnectionSuccessStep(INavigation navigation, Page page, bool isPassword, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mIsPassword = isPassword;
            // Example: the password flow shows 2 of 2, continuing the first step's 1 of 2, while
            // the access code flow shows 3 of 3.
            VMStepsContainer = isPassword ? new VMStepsContainer(2, 2) : new VMStepsContainer(3, 3);
            SetEventHandlers();
            SetCommands();
        }

        private void SetCommands()
        {
            ReturnCommand = new Command(async () => await ExecuteReturnAsync());
        }

        /// <summary>
        /// Sends an App Center analytics event named after the runtime type's full name.
        /// </summary>
        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
        }

        #region properties
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public string SuccessMessage
        {
            get { return mSuccessMessage; }
            set
            {
                SetProperty(ref mSuccessMessage, value);
            }
        }

        public string ButtonText
        {
            get { return mButtonText; }
            set
            {
                SetProperty(ref mButtonText, value);
            }
        }

        public string SuccessSubtitleMessage
        {
            get { return mSuccessSubtitleMessage; }
            set
            {
                SetProperty(ref mSuccessSubtitleMessage, value);
            }
        }

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }
        #endregion

        #region private methods
        private void SetEventHandlers()
        {
            // Texts are reloaded on every Appearing, and the bound properties stay null until the
            // first load finishes.
            Page.Appearing += async (se, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // The flag picks the dictionary, and the three lookups below use the key prefix that
            // matches the chosen page name.
            Translations = mIsPassword ?
                await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("UpdateConnectionPasswordStep2")
                : await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("UpdateConnectionAccessCodeStep2");

            SuccessMessage = mIsPassword ? Translations["UpdateConnectionPasswordStep2_Label_Summary"] : Translations["UpdateConnectionAccessCodeStep2_Label_Summary"];
            SuccessSubtitleMessage = mIsPassword ? Translations["UpdateConnectionPasswordStep2_Label_Information"] : Translations["UpdateConnectionAccessCodeStep2_Label_Information"];
            ButtonText = mIsPassword ? Translations["UpdateConnectionPasswordStep2_Button_BackToAccount"] : Translations["UpdateConnectionAccessCodeStep2_Button_BackToAccount"];
        }

        private async Task ExecuteReturnAsync()
        {
            Application currentApplication = Application.Current;
            // Availability is queried before leaving, and its Value is passed to Home along with
            // two true flags.
            GetRegistryBooleanValueResponse appErrorResponse = await AppAvailability.IsAppDisabledAsync();
            // Replacing MainPage discards the whole navigation stack, including both change pages,
            // so Back cannot return to them.
            currentApplication.MainPage = new NavigationPage(new Views.Home.Home(appErrorResponse.Value, true, true));
        }

        #endregion
    }
}
