/*
 * A page model for the fourth and final screen of the secure-card enrolment flow. On each
 * appearance it clears the navigation stack, then loads this step's translations between a loader
 * show and hide. From those translations it picks the Summary and Information texts according to
 * whether the enrolment covered a single card or several. The page is tagged as a success at
 * construction. The back command tracks the tap and pushes the account detail page for the current
 * contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Linq;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    public class VMStep4 : PageViewModel
    {
        /// <summary>
        /// This chooses between the "SingleCard" and "MultiCard" translation keys, and it is fixed
        /// for the life of the page model.
        /// </summary>
        private bool mIsSingleCard = false;
        private Dictionary<string, string> mTranslations;
        private string mSummary;
        private string mInformation;
        private VMStepsContainer mVMStepsContainer;
        public VMStep4(INavigation navigation, Page page, bool isSingleCard, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mIsSingleCard = isSingleCard;

            // The container is built with 4 and 4, and it is not replaced anywhere in this class.
            VMStepsContainer = new VMStepsContainer(4, 4);

            // Tagging runs once per page model, not on each appearance.
            SetTags();

            SetEventHandlers(page);

            SetCommands();
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_PAGE_OK);
        }

        private void SetCommands()
        {
            BackToAccountDetailCommand = new Command(async () => await ExecBackToAccountDetails());
        }

        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private async Task OnAppearingAsync()
        {
            // The stack is cleared before the loader is shown and the translations are awaited.
            XamarinOperations.ClearStack(Navigation);

            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentStep4");

            if (mIsSingleCard)
            {
                // FirstOrDefault on a dictionary returns a default KeyValuePair when no key
                // matches. In that case Value is null, so a missing key leaves Summary or
                // Information null instead of throwing.
                Summary = Translations.Where(t => t.Key == "ThreeDSecureEnrolmentStep4_Label_SingleCard_Summary").FirstOrDefault().Value;
                Information = Translations.Where(t => t.Key == "ThreeDSecureEnrolmentStep4_Label_SingleCard_Information").FirstOrDefault().Value;
            }
            else
            {
                Summary = Translations.Where(t => t.Key == "ThreeDSecureEnrolmentStep4_Label_MultiCard_Summary").FirstOrDefault().Value;
                Information = Translations.Where(t => t.Key == "ThreeDSecureEnrolmentStep4_Label_MultiCard_Information").FirstOrDefault().Value;
            }
        }

        private async Task ExecBackToAccountDetails()
        {
            // Both trackers record the same "retour" button before navigation starts.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "retour" } });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_PAGE_OK_EVENT, GestureAction.Navigate, "retour");
            // The account detail page is pushed, not popped back to.
            await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract));
        }

        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                // Summary and Information are taken from this dictionary right after it is set, so
                // both always reflect the latest load.
                SetProperty(ref mTranslations, value);
            }
        }

        public string Summary
        {
            get
            {
                return mSummary;
            }
            set
            {
                SetProperty(ref mSummary, value);
            }
        }


        public string Information
        {
            get
            {
                return mInformation;
            }
            set
            {
                SetProperty(ref mInformation, value);
            }
        }

        public VMStepsContainer VMStepsContainer
        {
            get
            {
                return mVMStepsContainer;
            }
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }
        public ICommand BackToAccountDetailCommand { get; set; }

    }
}
