/*
 * Shows the last step of adding or changing a phone number, with a success message that depends on
 * two flags fixed in the constructor. When the page appears, the step loads the
 * "ProfileContactInfo" translations and then picks one of four message keys from them. The view
 * binds to the message, the translations and the step indicator, and it uses ReturnCommand to
 * leave the flow for the dashboard.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangePhone
{
    public class VMStep2 : PageViewModel
    {
        #region Member variables

        private bool mIsLandline;
        private bool mIsUpdate;
        private Dictionary<string, string> mTranslations;
        private string mSuccessMessage;
        private VMStepsContainer mVMStepsContainer;

        #endregion

        #region Constructor

        /// <summary>
        /// isLandline picks fixed or mobile wording and isUpdate picks "changed" or "added";
        /// neither flag can change after construction.
        /// </summary>
        public VMStep2(INavigation navigation, Page page, bool isUpdate, bool isLandline, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mIsLandline = isLandline;
            mIsUpdate = isUpdate;
            VMStepsContainer = new VMStepsContainer(2, 2);
            SetEventHandlers();
            SetCommands();
        }

        #endregion

        #region Public methods

        #endregion Public methods

        #region Private methods

        private void SetCommands()
        {
            ReturnCommand = new Command(async () => await ExecuteReturnAsync());
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
        }

        private void SetEventHandlers()
        {
            // The handler runs on every Appearing event, so translations and the message are
            // reloaded each time the page is shown again.
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }
        private async Task LoadTranslationsAsync()
        {
            // Translations must be set before the branch below, because the message is read from
            // this dictionary; a missing key makes the Dictionary indexer throw
            // KeyNotFoundException.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileContactInfo");
            // For example, isLandline true and isUpdate false selects
            // "ProfileContactInfo_Label_SuccessFixedPhoneAdded".
            if (mIsLandline)
            {
                SuccessMessage = mIsUpdate ? Translations["ProfileContactInfo_Label_SuccessFixedPhoneChanged"] : Translations["ProfileContactInfo_Label_SuccessFixedPhoneAdded"];
            }
            else
            {
                SuccessMessage = mIsUpdate ? Translations["ProfileContactInfo_Label_SuccessMobilePhoneChanged"] : Translations["ProfileContactInfo_Label_SuccessMobilePhoneAdded"];
            }
             
        }

        private async Task ExecuteReturnAsync()
        {
            // PushAsync puts the dashboard on top of the navigation stack, so the earlier steps
            // stay underneath it.
            await Navigation.PushAsync(new Dashboard("",""));
        }

        #endregion

        #region Properties and Binding

        /// <summary>
        /// SetProperty raises change notification, so bound labels refresh once loading finishes.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }
        public string SuccessMessage
        {
            get { return mSuccessMessage; }
            set { SetProperty(ref mSuccessMessage, value); }
        }

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }
        #endregion
        #region Commands

        public ICommand ReturnCommand { get; set; }

        #endregion
    }
}
