/*
 * Shows the success screen that ends the lock or unlock flow as step 2 of 2, with mIsLocked
 * choosing between lock and unlock tags and texts. Each time the page appears it calls
 * XamarinOperations.ClearStack on its navigation and loads the translated summary and button text.
 * The finish command then sends tracking events and pushes either the Options page or the
 * Dashboard, depending on whether the session has a current contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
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
    public class VMStep2 : PageViewModel
    {
        #region Fields
        /// <summary>
        /// Copied from the constructor; true selects the lock tags and texts, false the unlock
        /// ones.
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

        private VMStepsContainer mVMStepsContainer;
        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }
        private string mCardSummary;
        public string CardSummary
        {
            get { return mCardSummary; }
            set { SetProperty(ref mCardSummary, value); }
        }

        private string mButtonText;
        public string ButtonText
        {
            get { return mButtonText; }
            set { SetProperty(ref mButtonText, value); }
        }              

        #endregion

        #region Commands
        public System.Windows.Input.ICommand BackToAccountDetailCommand { get; set; }       
        #endregion


        #region Constructors      
        /// <summary>
        /// Attaches the Appearing handler, sets the page tag and builds the command; the step
        /// container marks this as step 2 of 2.
        /// </summary>
        public VMStep2(INavigation navigation, Page page, bool isLocked, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mIsLocked = isLocked;
            SetEventHandlers(page);
            SetTags();
            SetCommands();
            this.VMStepsContainer = new VMStepsContainer(2, steps: 2);
        }
        #endregion

        #region Private Methods
        private void SetTags()
        {
            Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(mIsLocked
                ? ATInternetTags.NUM_LOCK_CARD_STEP2_TAG
                : ATInternetTags.NUM_UNLOCK_CARD_STEP2_TAG);
        }

        private void SetCommands()
        {          
            BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
        }        
        private void SetEventHandlers(Page page)
        {                                    
            // The handler is a lambda that is never removed, so it runs on every appearance of the
            // page.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private async Task OnAppearingAsync()
        {
            // Runs before the loader is shown, each time the page appears.
            XamarinOperations.ClearStack(Navigation);
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }
        private async Task LoadTranslationsAsync()
        {
            // Reads two fixed keys from the LockCard_Step2 or UnlockCard_Step2 page; Dictionary's
            // indexer throws KeyNotFoundException if one is missing.
            if (mIsLocked)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LockCard_Step2");
                CardSummary = Translations["LockCard_Step2_Label_Summary"];
                ButtonText = Translations["LockCard_Step2_Button_Finish"];
            }
            else
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UnlockCard_Step2");
                CardSummary = Translations["UnlockCard_Step2_Label_Summary"];
                ButtonText = Translations["UnlockCard_Step2_Button_Finish"];
            }
        }

        private async Task ExecBackToAccountDetails()
        {
            // Sends the "retour-a-mon-compte" label to AppCenter and, with a lock or unlock close
            // tag, to IATInternetTracker.
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "retour-a-mon-compte" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mIsLocked
                ? ATInternetTags.NUM_LOCK_CARD_STEP2_CLOSE_CLICK
                : ATInternetTags.NUM_UNLOCK_CARD_STEP2_CLOSE_CLICK,
                GestureAction.Navigate,
                "retour-a-mon-compte");
            // The destination depends only on whether the session holds a current contract, not on
            // mIsLocked: Options when it does, the Dashboard otherwise.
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
