/*
 * Drives the last page of the cash-transfer flow. The constructor wires the close command and the
 * page tagging. Each appearance reloads the page translations behind the loader. Closing sends a
 * tracking event, then pops the whole navigation stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC
{
    /// <summary>
    /// Confirms the cash-transfer request; closing returns to the root page, as the cash-advance
    /// confirmation (AA VMStep3) does.
    /// </summary>
    public class VMStep4 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;

        public VMStep4(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            CloseCommand = new Command(async () => await ExecuteCloseAsync());
            SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP4_TAG);
            // Runs on every appearance, so the texts are fetched again each time the page shows.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep4");
            await HideLoaderAsync();
        }

        private async Task ExecuteCloseAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP4_CLOSE_TAG, GestureAction.Navigate, "ok");
            // Removes every page above the root, so none of the flow's earlier steps remain on the
            // back stack.
            await Navigation.PopToRootAsync();
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public ICommand CloseCommand { get; set; }
    }
}
