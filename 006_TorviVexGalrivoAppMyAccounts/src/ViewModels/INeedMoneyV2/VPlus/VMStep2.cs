/*
 * Drives the second step of the "VPlus" money request, in which the user reviews an offer on a
 * revolving account before going to Step3. The constructor classifies the offer as postponement
 * (report), promo or regular. It also notes whether the account already has a monthly installment,
 * then wires the commands, the page tag and an Appearing handler. Each time the page appears, it
 * loads the translations to build the amount, banner and purple-message texts, then fetches the
 * legal mentions that both bottom sheets show. Continuing sends an event tag for the same six-way
 * case and pushes Step3 with the stored offer data.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus
{
    public class VMStep2 : PageViewModel
    {
        /// <summary>
        /// Holds the account for the whole step; its rate scale code, currency symbol and monthly
        /// installment feed the request, the texts and the ongoing flag.
        /// </summary>
        private readonly RevolvingAccount _revolvingAccount;
        /// <summary>
        /// Readonly but rewritten in the constructor: any type containing "promo" becomes "promo"
        /// and any containing "regular" becomes "regular", so Step3 gets the normalized value.
        /// </summary>
        private readonly string _offerType;
        private readonly double _amountRequested;
        private readonly double _amountToBePaid;
        private readonly AccountOffer _accountOffer;
        /// <summary>
        /// True when the account has a monthly installment with a non-zero amount; it selects the
        /// "ongoing" tags and report text.
        /// </summary>
        private readonly bool _isOngoing;
        private readonly string _rateScaleCode;
        /// <summary>
        /// Stays null until a successful step 2 response arrives, so the bottom sheets get null if
        /// opened before that.
        /// </summary>
        private string _legalMentions;
        #region Properties
        private Dictionary<string, string> _translations;
        private FormattedString _amountMessage;
        private bool _isReport;
        private bool _isPromo;
        private ICommand _continueCommand;
        private FormattedString _titleAmountMessage;
        private ICommand _howItWorksCommand;
        private ICommand _showLegalMentionsCommand;
        private string _bannerTitle;
        private FormattedString _purpleMessage;
        private bool _isBannerVisible;

        public Dictionary<string, string> Translations
        {
            get { return _translations; }
            set { SetProperty(ref _translations, value); }
        }

        public FormattedString AmountMessage
        {
            get { return _amountMessage; }
            set { SetProperty(ref _amountMessage, value); }
        }

        public bool IsReport
        {
            get { return _isReport; }
            set { SetProperty(ref _isReport, value); }
        }

        public bool IsPromo
        {
            get { return _isPromo; }
            set { SetProperty(ref _isPromo, value); }
        }

        public ICommand ContinueCommand
        {
            get { return _continueCommand; }
            set { SetProperty(ref _continueCommand, value); }
        }

        public FormattedString TitleAmountMessage
        {
            get { return _titleAmountMessage; }
            set { SetProperty(ref _titleAmountMessage, value); }
        }

        public ICommand HowItWorksCommand
        {
            get { return _howItWorksCommand; }
            set { SetProperty(ref _howItWorksCommand, value); }
        }

        public ICommand ShowLegalMentionsCommand
        {
            get { return _showLegalMentionsCommand; }
            set { SetProperty(ref _showLegalMentionsCommand, value); }
        }

        public string BannerTitle
        {
            get { return _bannerTitle; }
            set { SetProperty(ref _bannerTitle, value); }
        }

        public FormattedString PurpleMessage
        {
            get { return _purpleMessage; }
            set { SetProperty(ref _purpleMessage, value); }
        }

        public bool IsBannerVisible
        {
            get { return _isBannerVisible; }
            set { SetProperty(ref _isBannerVisible, value); }
        }
        #endregion

        /// <summary>
        /// Requires non-null account and offerType, since both are dereferenced here.
        /// amountToBePaied is kept only for the ongoing report message and for Step3.
        /// </summary>
        public VMStep2(INavigation navigation, Page page, RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested, double amountToBePaied, TitleBarDTO titleBarInfo
            ) : base(navigation, page, titleBarInfo)
        {
            _offerType = offerType;
            _accountOffer = accountOffer;
            _amountRequested = amountRequested;
            _amountToBePaid = amountToBePaied;
            _revolvingAccount = account;
            _rateScaleCode = account.RateScaleCode;
            var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            // Opens a drop-out process for the current user with the requested amount formatted to
            // two decimals in French style, so 1234.5 is sent as "1 234,50" with a non-breaking
            // space as group separator.
            credentialsService.CreateDropOutProcess("VPLUS", amountRequested.ToString("N2",
                                                    new CultureInfo("fr-FR")), App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser);

            // Only the exact string "postponement" sets IsReport. That string contains neither
            // "promo" nor "regular", so IsReport and IsPromo are never both true.
            if (_offerType == "postponement") { IsReport = true; }
            if (_offerType.Contains("promo"))
            {
                _offerType = "promo";
                IsPromo = true;
            }

            if (_offerType.Contains("regular"))
            {
                _offerType = "regular";
            }

            if (_revolvingAccount.MonthlyInstallment != null &&
                _revolvingAccount.MonthlyInstallment.Amount != 0) { _isOngoing = true; }
            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        /// <summary>
        /// Picks one of six page tags, first by ongoing or not, then report before promo, with
        /// regular as the fallback. The early return keeps the non-ongoing tags from being sent as
        /// well.
        /// </summary>
        private void SetTags()
        {
            if (_isOngoing)
            {
                if (IsReport) { SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REPORT_TAG); }
                else if (IsPromo) { SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_PROMO_TAG); }
                else SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REGULAR_TAG);
                return;
            }
            if (IsReport) { SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REPORT_TAG); }
            else if (IsPromo) { SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP2_PROMO_TAG); }
            else SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REGULAR_TAG);
        }

        /// <summary>
        /// Each command wraps an async method in an async lambda, so the command does not wait for
        /// it and exceptions are not surfaced through the command.
        /// </summary>
        private void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            HowItWorksCommand = new Command(async () => await ExecuteHowItWorksAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }
        /// <summary>
        /// Builds the sheet text from the "VPlus" key and the current legal mentions, which are
        /// null if no successful step 2 response has arrived yet.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            var bottomSheet = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions));

            await bottomSheet.ShowAsync();
        }

        /// <summary>
        /// Passes the "TransferPlusAdvantages" page translations along with the same legal mentions
        /// to the advantages sheet.
        /// </summary>
        public async Task ExecuteHowItWorksAsync()
        {
            var bottomSheet = new AdvantageBottomSheet(await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusAdvantages"), _legalMentions);

            await bottomSheet.ShowAsync();
        }

        private void SetEventHandlers(Page page)
        {
            // The handler is attached once but runs on every appearance, so translations and legal
            // mentions are reloaded each time the page comes back into view.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Translations load before the step 2 call, and the loader stays up until both finish.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetStep2Async();
            await HideLoaderAsync();
        }

        private async Task GetStep2Async()
        {
            var step2Req = new GetINeedMoneyVPlusStep2Request()
            {
                RateScaleCode = _rateScaleCode
            };

            // Only the rate scale code is sent; the offer and amounts are not part of this
            // request.
            var step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyVPlusStep2Async(step2Req);

            // Hands every response to the shared helper, which takes the page's Navigation, before
            // this method reads the result.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);

            // On a null or failed response the previous legal mentions are kept.
            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                _legalMentions = step2Res.LegalMentions;
            }
        }

        private async Task LoadTranslationsAsync()
        {
            // Each key read below uses the dictionary indexer, which throws KeyNotFoundException
            // if the translation is missing.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep2");

            // The currency symbol is appended only to the maximum. With minimum 500, maximum 3000
            // and symbol "€", the arguments are "500" and "3000 €".
            AmountMessage = String.Format(Translations["INeedMoneyVPlusStep2_Label_SubText_RegularV2"], _accountOffer.MinimumPossibleAmount, _accountOffer.MaximumPossibleAmount + " " + _revolvingAccount.CurrencySymbol).ToFormattedString();
            // Unlike the report amounts, the requested amount uses default double formatting.
            // 1500.5 becomes "1500.5 €" or "1500,5 €", depending on the current culture.
            TitleAmountMessage = String.Format(Translations["INeedMoneyVPlusStep2_Label_AmountRequestedTop"], _amountRequested + " " + _revolvingAccount.CurrencySymbol).ToFormattedString();
            if (IsReport)
            {
                BannerTitle = Translations["INeedMoneyVPlusStep2_Label_Banner_Report"];
                if (_isOngoing)
                {
                    // Arguments in order: duration, current installment in French two-decimal
                    // form, duration, amount to be paid in the same form, duration. An installment
                    // of 85.5 is shown as "85,50 €".
                    PurpleMessage = String.Format(Translations["INeedMoneyVPlusStep2_Label_PurpleMessage_ReportOngoing"], _accountOffer.DurationPostponementInMonth, _revolvingAccount.MonthlyInstallment.Amount.ToString("N2",
                            new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol, _accountOffer.DurationPostponementInMonth, _amountToBePaid.ToString("N2",
                            new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol, _accountOffer.DurationPostponementInMonth).ToFormattedString();
                }
                else
                {
                    // Without an installment, the postponement text only needs the duration,
                    // passed twice.
                    PurpleMessage = String.Format(Translations["INeedMoneyVPlusStep2_Label_PurpleMessage_ReportNotOngoing"], _accountOffer.DurationPostponementInMonth, _accountOffer.DurationPostponementInMonth).ToFormattedString();
                }
                IsBannerVisible = true;
            }
            if (IsPromo)
            {
                // A null validity date passes null, and String.Format renders null as an empty
                // string, so the banner loses the date but does not throw.
                BannerTitle = String.Format(Translations["INeedMoneyVPlusStep2_Label_Banner_Promo"], _accountOffer.ValidityDate?.ToString("dd/MM/yyyy"));
                // A null promotional rate likewise renders as empty. A rate of 2.9 is shown as
                // "2,90".
                PurpleMessage = String.Format(Translations["INeedMoneyVPlusStep2_Label_PromoMessageV2"], _accountOffer.PromotionalRate?.ToString("N2",
                            new CultureInfo("fr-FR")), _accountOffer.DurationPostponementInMonth, _accountOffer.DurationPostponementInMonth).ToFormattedString();
                // For a regular offer neither branch runs, so the banner stays hidden and its
                // title and purple message stay unset.
                IsBannerVisible = true;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Chooses among six event tags in the same order as SetTags, each with the label
        /// "continuer", before navigating.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            if (_isOngoing)
            {
                if (IsReport) { App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REPORT_CONTINUE_TAG, GestureAction.Navigate, new object[] { "continuer" }); }
                else if (IsPromo) { App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_PROMO_CONTINUE_TAG, GestureAction.Navigate, new object[] { "continuer" }); }
                else
                { App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REGULAR_CONTINUE_TAG, GestureAction.Navigate, new object[] { "continuer" }); }

            }
            else
            {
                if (IsReport) { App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REPORT_CONTINUE_TAG, GestureAction.Navigate, new object[] { "continuer" }); }
                else if (IsPromo) { App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP2_PROMO_CONTINUE_TAG, GestureAction.Navigate, new object[] { "continuer" }); }
                else { App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REGULAR_CONTINUE_TAG, GestureAction.Navigate, new object[] { "continuer" }); }

            }

            // Passes the normalized offer type and both amounts on, so Step3 sees "promo" or
            // "regular" rather than the original variant.
            await Navigation.PushAsync(new Views.INeedMoneyV2.VPlus.Step3(_revolvingAccount, _offerType, _accountOffer, _amountRequested, _amountToBePaid));
        }
    }
}
