/*
 * Backs a page that loads its translations on each appearance, fills the summary and button labels
 * from them, and offers one command that returns the user to an account view. The constructor
 * attaches the Appearing handler, fires the analytics event and page tag, and builds the command
 * and step container. OnAppearingAsync runs XamarinOperations.ClearStack on Navigation before
 * loading. The back command opens the current contract's detail page, or the dashboard when the
 * session has no contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation
{
    using Microsoft.Maui.Controls;
    using ViewModels.Common;

    public class VMStep2 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;
        private Shared.Steps.VMStepsContainer mVMStepsContainer;
        private string mCardSummary;
        private string mButtonText;

        public VMStep2(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            SetEventHandlers(page);
            SetTags();
            SetCommands();
            VMStepsContainer = new Shared.Steps.VMStepsContainer(2, 2);
        }

        #region Tagging
        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.NUM_CARD_ACTIVATION_STEP2_TAG);
        }

        private void SetCommands()
        {
            BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
        }
        #endregion

        #region Events
        /// <summary>
        /// This handler is never detached, so the navigation stack is cleared and the translations
        /// reload on every appearance.
        /// </summary>
        private void SetEventHandlers(Page page)
        {
            page.Appearing += new System.EventHandler(async (object sender, System.EventArgs e) => await OnAppearingAsync());
        }

        private async Task OnAppearingAsync()
        {
            XamarinOperations.ClearStack(Navigation);
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException if either key is missing, so both
        /// labels rely on the Activation_Step2 translations containing them.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Activation_Step2");
            CardSummary = Translations["Activation_Step2_Label_Summary"];
            ButtonText = Translations["Activation_Step2_Button_Continue"];
        }
        #endregion

        #region Behavior
        /// <summary>
        /// Tracks the tap, then reads CurrentContract at the moment of the tap. A null contract
        /// sends the user to Dashboard with an empty argument instead of Detail.
        /// </summary>
        private async Task ExecBackToAccountDetails()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", $"retour-a-mon-compte" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.NUM_CARD_ACTIVATION_STEP2_VALIDATE_CLICK, GestureAction.Navigate, "retour-a-mon-compte");

            Contract selectedContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;

            if (selectedContract != null)
            {
                await Navigation.PushAsync(new Detail(selectedContract));
            }
            else
            {
                await Navigation.PushAsync(new Dashboard(""));
            }
        }
        #endregion

        #region Visual Properties

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public Shared.Steps.VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set { SetProperty(ref mVMStepsContainer, value); }
        }

        public string CardSummary
        {
            get { return mCardSummary; }
            set { SetProperty(ref mCardSummary, value); }
        }

        public string ButtonText
        {
            get { return mButtonText; }
            set { SetProperty(ref mButtonText, value); }
        }
        #endregion

        #region Commands

        public ICommand BackToAccountDetailCommand { get; set; }
        #endregion
    }
}
