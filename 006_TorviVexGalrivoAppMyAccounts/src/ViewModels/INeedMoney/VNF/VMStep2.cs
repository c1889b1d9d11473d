/*
 * Shows the offer's amount limits, rate, validity and legal mentions for the chosen amount and
 * duration, then asks for a simulation, as the second VNF step. Construction keeps the account,
 * amount, duration and rate scale code. It also builds a title bar whose close button opens the
 * dropout screen and records a "VPLUS" dropout process. On each Appearing, translations fill the
 * amount and report messages, and then a step-2 request keyed by the rate scale code fetches the
 * legal mentions. Continue requests a step-3 simulation through the offer's "simulate" link and
 * pushes Step3 with the result, or ErrorScreen when the response is not a success. A running flag
 * makes taps that arrive while a run is in progress return at once.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;


namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF
{
    public class VMStep2 : PageViewModel
    {
        #region Properties

        /// <summary>
        /// This service serves both the step-2 request (legal mentions) and the step-3 request
        /// (simulation).
        /// </summary>
        private readonly IINeedMoneyService _needMoneyService;

        private readonly RevolvingAccount _revolvingAccount;
        private readonly double _amountRequested;
        private readonly int _duration;
        private readonly AccountOffer _accountOffer;

        /// <summary>
        /// Set at the start of ExecuteContinueAsync and cleared after either navigation, so a
        /// second tap during a request returns immediately.
        /// </summary>
        private bool _isRunning = false;

        private Dictionary<string, string> _translations;
        public Dictionary<string, string> Translations
        {
            get => _translations;
            set => SetProperty(ref _translations, value);
        }

        private string _amountMessage;
        public string AmountMessage
        {
            get => _amountMessage;
            set => SetProperty(ref _amountMessage, value);
        }

        private string _reportMessage;
        public string ReportMessage
        {
            get => _reportMessage;
            set => SetProperty(ref _reportMessage, value);
        }

        private string _legalMentions;
        public string LegalMentions
        {
            get => _legalMentions;
            set => SetProperty(ref _legalMentions, value);
        }

        /// <summary>
        /// Copied from the account at construction and sent as the only field of the step-2
        /// request.
        /// </summary>
        private string _rateScaleCode;

        private ICommand _continueCommand;
        public ICommand ContinueCommand
        {
            get => _continueCommand;
            set => SetProperty(ref _continueCommand, value);
        }

        #endregion

        #region Initialization

        public VMStep2(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, RevolvingAccount account, double amountRequested, int duration, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            _needMoneyService = App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>();
            _accountOffer = account.VirementNFoisOffer;
            _amountRequested = amountRequested;
            _duration = duration;
            _revolvingAccount = account;
            _rateScaleCode = account.RateScaleCode;

            // The close button calls VMIntroView_CloseButtonClicked, which pushes DropoutScreen.
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);
            // The dropout process is keyed "VPLUS", with the amount formatted N2 under fr-FR: 1500
            // becomes "1 500,00", with a space-like group separator and a comma for decimals.
            // VMStep3 removes the same "VPLUS" key only after a successful registration.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().CreateDropOutProcess("VPLUS", amountRequested.ToString("N2", new CultureInfo("fr-FR")), App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentUser);

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_VNFSTEP2_TAG);
        }

        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteContinueAsync());
        }

        private async void VMIntroView_CloseButtonClicked()
        {
            await Navigation.PushAsync(new DropoutScreen(true));
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            // Runs after translations are loaded, so the legal mentions arrive once the text
            // messages are already set.
            await GetStep2Async();
            await HideLoaderAsync();
        }

        private async Task GetStep2Async()
        {
            var step2Res = await _needMoneyService.GetINeedMoneyVNFStep2(new GetINeedMoneyVNFStep2Request()
            {
                RateScaleCode = _rateScaleCode
            });

            // Every response, including a null one, is first handed to the helper along with the
            // navigation. The legal mentions are applied only when the response is non-null and
            // its header reports success.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);

            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                // The backing field is written directly and the change is raised by hand, which
                // notifies the view just as the SetProperty setter would.
                _legalMentions = step2Res.LegalMentions;
                OnPropertyChanged(nameof(LegalMentions));
            }
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVNFStep2");

            // The minimum amount uses default formatting and the maximum gets the currency symbol.
            // For example, 500 and 3000 fill the template as "500" and "3000" followed by a space
            // and the symbol.
            AmountMessage = string.Format(Translations["INeedMoneyVNFStep2_Label_SubText"], _accountOffer.MinimumPossibleAmount, _accountOffer.MaximumPossibleAmount.ToString() + " " + _revolvingAccount.CurrencySymbol);
            // When ValidityDate is null, the ?. operator yields null and string.Format writes an
            // empty string in that slot. Otherwise the date is written as day/month/four-digit
            // year.
            ReportMessage = string.Format(Translations["INeedMoneyVNFStep2_Label_VNFMessage"], _accountOffer.ValidityDate?.ToString("dd/MM/yyyy"), _accountOffer.AnnualPercentageRate);
        }

        private async Task ExecuteContinueAsync()
        {
            // A run already in progress ends this call with no tracking event and no request.
            if (_isRunning)
            {
                return;
            }

            _isRunning = true;

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP2_CONTINUE_TAG, Services.Tracking.GestureAction.Navigate, "continuer");

            await ShowLoaderAsync();

            var step3Res = await _needMoneyService.GetINeedMoneyVNFStep3(new GetINeedMoneyVNFStep3Request()
            {
                Amount = _amountRequested,
                Duration = _duration,
                Guid = _accountOffer.Links.FirstOrDefault(x => x.Rel == "simulate")?.Guid
            });

            // Success needs a non-null response and header and a header IsSuccess of true.
            // Anything else leads to ErrorScreen.
            if (step3Res != null && step3Res.Header != null && step3Res.Header.IsSuccess)
            {
                // The simulation returned here is the only source of the figures and the
                // installment plan shown in Step3.
                await Navigation.PushAsync(new Step3(_revolvingAccount, _amountRequested, _duration, step3Res.Simulation));
                _isRunning = false;
            }
            else
            {
                await Navigation.PushAsync(new ErrorScreen());
                _isRunning = false;
            }

            // The loader is hidden only after the pushed page's navigation completes.
            await HideLoaderAsync();
        }

        #endregion
    }
}
