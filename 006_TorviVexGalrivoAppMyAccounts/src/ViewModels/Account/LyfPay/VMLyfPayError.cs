using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay
{
    /// <summary>
    /// Shown when the LyfPay enrolment fails (Step2 passes the response message as error code):
    /// the page's text for that code, and a button back to the enrolment form.
    /// </summary>
    public class VMLyfPayError : PageViewModel
    {
        private string mErrorCode;
        private Dictionary<string, string> mTranslations;
        private string mErrorMessage;

        public VMLyfPayError(INavigation navigation, Page page, string errorCode) : base(navigation, page)
        {
            mErrorCode = errorCode;
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.LYF_PAY_KO);
            ReturnCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.LYF_PAY_KO_EVENT, GestureAction.Navigate, "retour");
                await Navigation.PopAsync();
            });
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LyfPayEnrollmentError");
            // The text for this code when the page has one, else the page's generic error text.
            ErrorMessage = Translations.GetValueOrDefault($"LyfPayEnrollmentError_Label_{mErrorCode}") ?? Translations.GetValueOrDefault("LyfPayEnrollmentError_Label_Error");
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public string ErrorMessage
        {
            get { return mErrorMessage; }
            set { SetProperty(ref mErrorMessage, value); }
        }

        public ICommand ReturnCommand { get; set; }
    }
}
