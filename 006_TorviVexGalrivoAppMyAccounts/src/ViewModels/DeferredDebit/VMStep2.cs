/*
 * Runs the page that registers the move to another debit mode. The constructor picks the target
 * mode from the cash account's possible codes. On each appearing the texts load and Type becomes
 * that mode's label. Continue sends the current contract's external reference and the account's
 * current mode to the deferred debit service and, on success, pushes Step3 with the label so the
 * confirmation can name it. IsBusy stops a second tap from sending another request while one runs.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.CardOptions;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit
{
    /// <summary>
    /// Second step: shows the debit mode the account can move to (the first possible mode other
    /// than the current one) and registers the move, sending the current mode as ActualDebit;
    /// on success Step3 confirms it.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        private CashAccount mCashAccount;
        private string mTypeCode;
        private Dictionary<string, string> mTranslations;
        private string mType;

        public VMStep2(INavigation navigation, Page page, CashAccount cashAccount, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCashAccount = cashAccount;
            var debitMode = cashAccount.DebitMode;
            // Takes the first possible code other than the current one, so current "A" with
            // possible ["A", "B"] gives "B"; no debit mode, no possible codes, or only the current
            // one leaves it null.
            mTypeCode = debitMode?.PossibleDebitModeCodes?.FirstOrDefault(c => c != debitMode.CurrentDebitModeCode);
            VMStepsContainer = new VMStepsContainer(1, 2);
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_2);
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("DeferredDebitStep2");
            // The mode's label when the page has one, else its code.
            Type = Translations.GetValueOrDefault($"DeferredDebitStep2_Label_{mTypeCode}") ?? mTypeCode;
            await HideLoaderAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            if (IsBusy)
                return;
            IsBusy = true;
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PASSAGE_DÉBIT_DIFFÉRÉ_PAGE_2_EVENT, GestureAction.Navigate, "valider");
            await ShowLoaderAsync();
            // The request carries the contract reference from the session and the current mode
            // code; the target code chosen in the constructor is used only for the label.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IDeferredDebitService>().RegisterDeferredDebitAsync(new RegisterDeferredDebitRequest
            {
                AccountNumber = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract.ExternalReference,
                ActualDebit = mCashAccount.DebitMode?.CurrentDebitModeCode
            });
            // Hidden before the helper handles the response.
            await HideLoaderAsync();
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(response, Navigation);
            if (response.Header.IsSuccess)
            {
                // Step3 gets the displayed label, not the code, and shows it as is.
                await Navigation.PushAsync(new Step3(Type));
            }
            // Cleared after the push returns or after a failure, allowing another attempt.
            IsBusy = false;
        }

        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public string Type { get => mType; set => SetProperty(ref mType, value); }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand ContinueCommand { get; set; }
    }
}
