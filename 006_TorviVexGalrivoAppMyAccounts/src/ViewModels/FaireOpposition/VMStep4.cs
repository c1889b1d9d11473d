/*
 * Runs the last page of the card stop order, step 4 of 4. It exposes the stop order number that
 * Step3 passed in and loads its texts on each appearing. Its button logs the tap and pushes either
 * the current contract's detail or the dashboard.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition
{
    /// <summary>
    /// Last step of the card stop order: shows the stop order's number Step3 received and leads
    /// back to the current contract's detail, or to the dashboard when there is none.
    /// </summary>
    public class VMStep4 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        public VMStep4(INavigation navigation, Page page, string stopOrderId, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Set once here as a plain auto-property that raises no change notification.
            StopOrderId = stopOrderId;
            VMStepsContainer = new VMStepsContainer(4, 4);
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.FAIRE_OPPOSITION_PAGE_4);
            BackToAccountDetailCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FAIRE_OPPOSITION_PAGE_4_EVENT, GestureAction.Navigate, "retour");
                // A stop order started from the menu has no current contract: it leads to the dashboard.
                var contract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
                // Either target is pushed on top of the flow instead of popping back to an earlier
                // page.
                await Navigation.PushAsync(contract != null ? new Detail(contract) : new Dashboard("", ""));
            });
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Reloaded on each appearing; Translations is null until the first load ends.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaireOppositionStep4");
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string StopOrderId { get; set; }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand BackToAccountDetailCommand { get; set; }
    }
}
