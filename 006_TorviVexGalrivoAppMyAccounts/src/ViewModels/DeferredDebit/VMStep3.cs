/*
 * Shows the confirmation page of the move to deferred debit, step 2 of 2. On each appearing it
 * loads the texts and builds the main sentence around the mode label that Step2 passed in. Its
 * button logs the tap and pushes the detail page of the session's current contract.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit
{
    /// <summary>
    /// Last step: confirms the move to the mode chosen in Step2 and leads back to the current
    /// contract's detail.
    /// </summary>
    public class VMStep3 : PageViewModel
    {
        private string mType;
        private Dictionary<string, string> mTranslations;
        private string mMainText;

        public VMStep3(INavigation navigation, Page page, string type, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // The label Step2 displayed, used as is in the sentence.
            mType = type;
            VMStepsContainer = new VMStepsContainer(2, 2);
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_OK);
            BackToAccountDetailCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_OK_EVENT, GestureAction.Navigate, "retour");
                // Pushes a new detail page on top of the flow instead of popping back to an
                // earlier one.
                await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract));
            });
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DeferredDebitStep3");
            // The confirmation names the mode chosen.
            MainText = Translations.TryGetValue("DeferredDebitStep3_Label_MainText", out var text) ? string.Format(text, mType) : mType;
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public string MainText { get => mMainText; set => SetProperty(ref mMainText, value); }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand BackToAccountDetailCommand { get; set; }
    }
}
