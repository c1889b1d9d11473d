/*
 * Shows the enrolment's service-unavailable page, with translations reloaded on each appearance
 * and a return button that takes the customer back one page.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    /// <summary>
    /// Shown when the enrolment code cannot be sent (500, 404, 415); the button returns to the
    /// page that opened it.
    /// </summary>
    public class VMServiceUnavailable : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        public VMServiceUnavailable(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            Analytics.TrackEvent(GetType().FullName);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
            // Pops exactly one page, so the return target is whatever page pushed this one.
            ReturnCommand = new Command(async () => await Navigation.PopAsync());
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Set through SetProperty, so the page's labels refresh when the dictionary arrives.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentServiceUnavailable");
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand ReturnCommand { get; set; }
    }
}
