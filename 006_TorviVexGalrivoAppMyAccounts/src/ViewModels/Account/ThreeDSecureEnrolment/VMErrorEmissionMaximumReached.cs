using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    /// <summary>
    /// Shown when no more codes may be sent. The page has no back button: its finish button (bound
    /// to UnlockAccountCommand, with a tap area over it bound to FinishCommand) goes back to the
    /// current contract's detail, as VMErrorMaximumReached does.
    /// </summary>
    public class VMErrorEmissionMaximumReached : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        public VMErrorEmissionMaximumReached(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            Analytics.TrackEvent(GetType().FullName);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
            FinishCommand = new Command(async () => await ExecuteFinishAsync());
            UnlockAccountCommand = FinishCommand;
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentErrorMaximumReached");
            await HideLoaderAsync();
        }

        private async Task ExecuteFinishAsync()
        {
            await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract));
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand FinishCommand { get; set; }
        public ICommand UnlockAccountCommand { get; set; }
    }
}
