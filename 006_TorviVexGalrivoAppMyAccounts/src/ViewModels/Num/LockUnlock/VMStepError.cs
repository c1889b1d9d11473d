/*
 * Shows the failure screen that step 1 pushes when a lock or unlock request fails, with mIsLocked
 * choosing lock or unlock tags and texts. Each appearance loads the translated description and
 * button text, without showing a loader. ReturnCommand sends tracking events and pushes Options
 * when the session has a current contract, or the Dashboard otherwise, in the same way as the
 * success screen.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Threading.Tasks;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.AbstractHeaderTitleBarViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.LockUnlock
{
    public class VMStepError : PageViewModel
    {
        #region Fields
        /// <summary>
        /// True selects the lock error texts and tags, false the unlock ones.
        /// </summary>
        private bool mIsLocked;
        #endregion

        #region Properties
        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        private string mDescription;
        public string Description
        {
            get { return mDescription; }
            set { SetProperty(ref mDescription, value); }
        }

        private string mButtonText;
        public string ButtonText
        {
            get { return mButtonText; }
            set { SetProperty(ref mButtonText, value); }
        }
        #endregion

        #region Commands
        public System.Windows.Input.ICommand ReturnCommand { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// The page tag is sent once, at construction, while translations are fetched again on
        /// every appearance.
        /// </summary>
        public VMStepError(INavigation navigation, Page page, bool isLocked, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mIsLocked = isLocked;
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(mIsLocked ? ATInternetTags.NUM_LOCK_CARD_ERROR_TAG : ATInternetTags.NUM_UNLOCK_CARD_ERROR_TAG);
            SetCommands();
            SetEventHandlers();
        }
        #endregion

        #region Private Methods
        private void SetCommands()
        {
            ReturnCommand = new Command(async () => await ExecuteReturnAsync());
        }

        private void SetEventHandlers()
        {
            // Uses the base class's Page rather than a constructor argument; the handler is a
            // lambda and is never detached.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }       

        /// <summary>
        /// Reads the description and button text from the LockCard_StepError or
        /// UnlockCard_StepError page; a missing key makes Dictionary's indexer throw
        /// KeyNotFoundException.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            if (mIsLocked)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LockCard_StepError");

                Description = Translations["LockCard_StepError_Label_Description"];
                ButtonText = Translations["LockCard_StepError_Button_Continue"];
            }
            else
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UnlockCard_StepError");

                Description = Translations["UnlockCard_StepError_Label_Description"];
                ButtonText = Translations["UnlockCard_StepError_Button_Continue"];
            }
        }

        private async Task ExecuteReturnAsync()
        {
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "terminer" } });
            // The "terminer" label goes to both AppCenter and IATInternetTracker; only the close
            // tag differs between lock and unlock.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mIsLocked ? ATInternetTags.NUM_LOCK_CARD_ERROR_CLOSE_CLICK : ATInternetTags.NUM_UNLOCK_CARD_ERROR_CLOSE_CLICK, GestureAction.Navigate, "terminer");

            // Navigation depends only on whether the session holds a current contract, not on
            // mIsLocked.
            if (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract is not null)
            {
                await Navigation.PushAsync(new Options(null));
            }
            else
            {
                await Navigation.PushAsync(new Dashboard("", ""));
            }
        }
        #endregion
    }
}
