/*
 * A page model for the screen shown when a limit is reached, driven by an error code passed in at
 * construction. The code decides which page translations load when the page appears, and whether
 * analytics and page tagging fire. The tagging happens at construction and on Finish, and only for
 * the phone-change code. Each time the page appears, it loads the translations between a loader
 * show and hide, then derives a second dictionary with shortened keys. Finish always pushes the
 * account detail page for the session's current contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure
{
    public class VMErrorMaximumReached : PageViewModel
    {
        /// <summary>
        /// Only "TEL_CHANGE_MAXIMUM_REACHED" and "3DS_ENROLMENT_ATTEMPT_MAXIMUM_REACHED" are
        /// compared against this. Any other value loads no page translations.
        /// </summary>
        private string mErrorInfoCode;
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGenericTranslations;
        public VMErrorMaximumReached(INavigation navigation, Page page,string errorInfoCode, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mErrorInfoCode = errorInfoCode;
            // Every step reads mErrorInfoCode, so it must be assigned before these calls.
            SetEventHandlers(page);
            SetCommands();
            SetTags();
        }

        private void SetTags()
        {
            // The enrolment code records no analytics or page tag here.
            if (mErrorInfoCode == "TEL_CHANGE_MAXIMUM_REACHED")
            {
                Analytics.TrackEvent(GetType().FullName);
                SetPageTagging(ATInternetTags._3DS_MAJ_TÉLÉPHONE_CHANGE_MAX_PAGE_KO);
            }
        }
        private void SetEventHandlers(Page page)
        {
            // This runs on every appearance, so returning to the page reloads both dictionaries.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            if (mErrorInfoCode == "TEL_CHANGE_MAXIMUM_REACHED")
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureChangePhoneMaximumReached");
            }
            else if (mErrorInfoCode == "3DS_ENROLMENT_ATTEMPT_MAXIMUM_REACHED") 
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrollmentMaximumReached");
            }
            // The dictionary is replaced rather than cleared, which assigns a fresh instance
            // through the property setter on each load.
            GenericTranslations = new Dictionary<string, string>();

            foreach (var item in Translations)
            {
                var keyValue = item.Key.Split('_');
                // The prefix before the first underscore is dropped, and at most two further parts
                // are kept. For example, "Page_Label_Title_Extra" gives "Label_Title", and
                // "Page_Title" gives "Title".
                var KeyName = keyValue.Length > 2 ? $"{keyValue[1]}_{keyValue[2]}" : keyValue[1];
                GenericTranslations.Add(KeyName, item.Value);
            }
        }

        private void SetCommands()
        {
            FinishCommand = new Command(async () => await ExecuteFinishAsync());
        }
        private async Task ExecuteFinishAsync()
        {
            if (mErrorInfoCode == "TEL_CHANGE_MAXIMUM_REACHED")
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "terminer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_MAJ_TÉLÉPHONE_CHANGE_MAX_PAGE_KO_EVENT, GestureAction.Navigate, "terminer");
            }
            // The detail page is pushed on top of the stack, so this page stays beneath it.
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
                SetProperty(ref mTranslations, value);
            }
        }

        public Dictionary<string, string> GenericTranslations
        {
            get
            {
                return mGenericTranslations;
            }
            set
            {
                SetProperty(ref mGenericTranslations, value);
            }
        }
        public ICommand FinishCommand { get; set; }
    }
}
