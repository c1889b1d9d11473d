/*
 * Runs the explanatory first page of the move to deferred debit: each appearing loads the page's
 * texts under a loader, and Continue logs the tap to App Center and the AT Internet tracker before
 * pushing Step2 with the cash account this page was built with.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit
{
    /// <summary>
    /// First step of the move to deferred debit: explains it; continuing opens Step2 for the same
    /// cash account.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private CashAccount mCashAccount;
        private Dictionary<string, string> mTranslations;

        public VMStep1(INavigation navigation, Page page, CashAccount cashAccount, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Kept only to hand on to Step2; this page reads nothing from it.
            mCashAccount = cashAccount;
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_1);
            ContinueCommand = new Command(async () =>
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_1_EVENT, GestureAction.Navigate, "continuer");
                await Navigation.PushAsync(new Step2(mCashAccount));
            });
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Reloaded on every appearing, including returns from Step2; Translations is null
            // until the first load ends.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DeferredDebitStep1");
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }

        public ICommand ContinueCommand { get; set; }
    }
}
