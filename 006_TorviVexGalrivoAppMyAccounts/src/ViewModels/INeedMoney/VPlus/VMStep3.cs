/*
 * Drives the third step of the VPlus money request. It shows the requested amount and the
 * resulting monthly payment, and loads the page texts and legal mentions each time the page
 * appears. On continue it registers the request with the revolving account service, then opens
 * Step4 or ErrorScreen. Three flags, set once in the constructor, steer the whole page: IsReport
 * when the offer type is exactly "postponement", _isPromo when it contains "promo", and IsOngoing
 * when the account already has a non-zero monthly installment. SetTags, LoadTranslationsAsync and
 * ExecuteContinueAsync all branch on these flags, and wherever report and promo are both checked,
 * report wins.
 */
using System;
using System.Linq;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus
{
    /// <summary>
    /// View model for the summary page shown before the VPlus request is sent; it holds display
    /// strings and visibility flags that the view binds to.
    /// </summary>
    public class VMStep3 : PageViewModel
    {
        #region Memebers
        /// <summary>
        /// Supplies the currency symbol, the current monthly installment, the rate scale code and
        /// the "self" link whose Guid identifies the account in the registration request.
        /// </summary>
        private readonly RevolvingAccount _revolvingAccount;
        /// <summary>
        /// Compared exactly with "postponement", searched for "promo", and passed unchanged to
        /// Step4.
        /// </summary>
        private readonly string _offerType;
        private readonly AccountOffer _accountOffer;
        /// <summary>
        /// Sent as Amount in the registration request and shown formatted in AmountRequested.
        /// </summary>
        private readonly double _amountToRequest;
        /// <summary>
        /// Sent as MonthlyInstallment in the registration request and shown formatted in
        /// PaymentRequested.
        /// </summary>
        private readonly double _amountToPay;
        private readonly bool _isPromo;
        /// <summary>
        /// Guards ExecuteContinueAsync, so repeated taps on continue don't send a second
        /// registration while one is in progress.
        /// </summary>
        private bool _isRunning = false;

        /// <summary>
        /// Copied from the account at construction and sent in the step 3 request that returns the
        /// legal mentions.
        /// </summary>
        private readonly string _rateScaleCode;

        private System.Collections.Generic.Dictionary<string, string> mTranslations;

        private ICommand _continueCommand;
        private ICommand _reportLinkCommand;

        private string _amountRequested;
        private string _paymentRequested;
        private string _paymentMessage;
        private string _reportSubTextLink;
        private string _reportTextLink;
        private string _cheveronImage;

        private string _ongoingPayment;
        private string _ongoingPaymentSubtext;
        private string _disclaimerText;
        private string _legalMentions;

        /// <summary>
        /// Chevron size given to the view; width and height swap when the chevron turns from
        /// pointing right to pointing down.
        /// </summary>
        private int _cheveronWidth;
        private int _cheveronHeight;

        private bool _isOngoing;
        private bool _isReport;
        private bool _isReportSubTextVisible;
        private bool _isTopDisclaimerVisible;
        #endregion

        public VMStep3(Microsoft.Maui.Controls.INavigation navigation,
                  Microsoft.Maui.Controls.Page page,
                  Model.Accounts.RevolvingAccount.RevolvingAccount account,
                  string offerType,
                  Model.Accounts.AccountOffer accountOffer,
                  double amountRequested,
                  double amountToBePaied,
                  TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;
            _offerType = offerType;
            _accountOffer = accountOffer;
            _amountToRequest = amountRequested;
            _amountToPay = amountToBePaied;
            _revolvingAccount = account;
            _rateScaleCode = account.RateScaleCode;

            // French number formatting with two decimals: 1500 gives 1 500,00 with a space-like
            // group separator, followed by the account's currency symbol.
            AmountRequested = _amountToRequest.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
            PaymentRequested = _amountToPay.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;

            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, new Action(VMIntroView_CloseButtonClicked));
            // Only an exact "postponement" enables the report section. The chevron starts pointing
            // right because IsReportSubTextVisible starts false.
            if(_offerType == "postponement")
            {
                IsReport = true;
                CheveronImage = "picto_gry_chevronright";
                CheveronHeight = 16;
                CheveronWidth = 10;
            }

            // Substring match, so any offer type that contains "promo" counts as promo.
            if(_offerType.Contains("promo"))
            {
                _isPromo = true;
            }

            // A missing installment and a zero amount are both treated as no ongoing payment,
            // which leaves IsOngoing false.
            if(_revolvingAccount.MonthlyInstallment != null && _revolvingAccount.MonthlyInstallment.Amount != 0)
            {
                IsOngoing = true;
                OngoingPayment = _revolvingAccount.MonthlyInstallment.Amount.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
            }

            // Runs after the flags above are set, because the tags chosen in SetTags depend on
            // IsOngoing, IsReport and _isPromo.
            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        #region Private methods

        /// <summary>
        /// Picks one of six page tags, first by ongoing or not, then report, promo or regular. For
        /// example, no installment and offer type "promo" give INEEDMONEY_VPLUSSTEP3_PROMO_TAG.
        /// </summary>
        private void SetTags()
        {
            if(IsOngoing)
            {
                if(IsReport)
                {
                    SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_TAG);
                }
                else if(_isPromo)
                {
                    SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_TAG);
                }
                else
                {
                    SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REGULAR_TAG);
                }
            }
            else
            {
                if(IsReport)
                {
                    SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP3_REPORT_TAG);
                }
                else if(_isPromo)
                {
                    SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP3_PROMO_TAG);
                }
                else
                {
                    SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP3_REGULAR_TAG);
                }
            }
        }
        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteContinueAsync());
            ReportLinkCommand = new Microsoft.Maui.Controls.Command(() => ExecuteReportLinkTap());
        }

        /// <summary>
        /// async void because the title bar takes it as a plain Action for its close button.
        /// </summary>
        private async void VMIntroView_CloseButtonClicked()
        {
            await Navigation.PushAsync(new DropoutScreen(true));
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // Appearing fires each time the page becomes visible, so translations and legal
            // mentions are fetched again whenever the user returns to this page.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private void ExecuteReportLinkTap()
        {
            // Flips between a collapsed state (chevron right, 10 wide by 16 high) and an expanded
            // state (chevron down, 16 wide by 10 high), then inverts the sub-text visibility.
            if (IsReportSubTextVisible)
            {
                CheveronImage = "picto_gry_chevronright";
                CheveronHeight = 16;
                CheveronWidth = 10;
            }
            else
            {
                CheveronImage = "picto_gry_chevrondown";
                CheveronHeight = 10;
                CheveronWidth = 16;
            }
            
            IsReportSubTextVisible = !IsReportSubTextVisible;
        }

        private async System.Threading.Tasks.Task OnAppearingAsync()
        {
            // The loader covers both fetches, and the translations load before the step 3 request.
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetStep3Async();
            await HideLoaderAsync();
        }
        private async System.Threading.Tasks.Task GetStep3Async()
        {
            // The service is resolved from the MAUI service provider on each call. The response
            // goes to the helper before its success is checked here.
            GetINeedMoneyVPlusStep3Response step2Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyVPlusStep3Async(new GetINeedMoneyVPlusStep3Request { RateScaleCode = _rateScaleCode});
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);
            if (step2Res != null && step2Res.Header.IsSuccess)
            {
                // Writes the backing field directly and raises the change notification by hand,
                // which has the same bound result as using the LegalMentions setter.
                _legalMentions = step2Res.LegalMentions;
                OnPropertyChanged(nameof(LegalMentions));
            }
        }

        private async System.Threading.Tasks.Task LoadTranslationsAsync()
        {
            // The dictionary indexer throws KeyNotFoundException if a key used below is absent
            // from the returned texts.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep3");

            // With an ongoing installment the label speaks of a new payment, and for a
            // postponement the current-payment subtext is filled with the postponement duration in
            // months.
            if(IsOngoing)
            {
                PaymentMessage = Translations["INeedMoneyVPlusStep3_Label_NewPayment"];
                if(IsReport)
                {
                    OngoingPaymentSubtext = string.Format(Translations["INeedMoneyVPlusStep3_Label_ActualPayment_Subtext"], _accountOffer.DurationPostponementInMonth);
                    DisclaimerText = Translations["INeedMoneyVPlusStep3_Label_Disclaimer"];
                }
                else
                {
                    IsTopDisclaimerVisible = true;
                    DisclaimerText = Translations["INeedMoneyVPlusStep3_Label_Ongoing_DisclaimerV2_2"];
                }
            }
            else
            {
                PaymentMessage = Translations["INeedMoneyVPlusStep3_Label_PaymentRequested"];
                DisclaimerText = Translations["INeedMoneyVPlusStep3_Label_Disclaimer"];
            }

            if(IsReport)
            {
                // {0} in the link text receives the postponement duration in months.
                ReportTextLink = string.Format(Translations["INeedMoneyVPlusStep3_Label_ReportLink"], _accountOffer.DurationPostponementInMonth);
                if(IsOngoing)
                {
                    // Both placeholders of the subtext receive the same postponement duration.
                    ReportSubTextLink = string.Format(Translations["INeedMoneyVPlusStep3_Label_ReportLink_Subtext_Ongoing"], _accountOffer.DurationPostponementInMonth, _accountOffer.DurationPostponementInMonth);
                }
                else
                {
                    ReportSubTextLink = string.Format(Translations["INeedMoneyVPlusStep3_Label_ReportLink_Subtext"], _accountOffer.DurationPostponementInMonth, _accountOffer.DurationPostponementInMonth);
                }
            }

            IsTopDisclaimerVisible = true;
            DisclaimerText = Translations["INeedMoneyVPlusStep3_Label_Ongoing_DisclaimerV2_2"];
        }

        private async System.Threading.Tasks.Task ExecuteContinueAsync()
        {
            if(_isRunning) return;
            _isRunning = true;

            // Same six-way choice as SetTags, but with the continue-event tags. For example,
            // ongoing with a postponement gives INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_CONTINUE_TAG.
            string tag = _isOngoing ?
                         IsReport ? ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_CONTINUE_TAG
                                  : _isPromo ? ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_CONTINUE_TAG
                                             : ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REGULAR_CONTINUE_TAG
                              : IsReport ? ATInternetTags.INEEDMONEY_VPLUSSTEP3_REPORT_CONTINUE_TAG
                                         : _isPromo ? ATInternetTags.INEEDMONEY_VPLUSSTEP3_PROMO_CONTINUE_TAG
                                                    : ATInternetTags.INEEDMONEY_VPLUSSTEP3_REGULAR_CONTINUE_TAG;

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(tag, GestureAction.Navigate, "continuer");
            await ShowLoaderAsync();

            // Uses the first link whose Rel is "self"; its Guid tells the service which account
            // the request is for.
            Model.Common.Link link = _revolvingAccount.Links.Where(l => l.Rel == "self").FirstOrDefault();
            RegisterVirementPluseResponse updateMonthlyPaymentRes =
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>().RegisterRevolvingAccountVirementPluseAsync(
                                new RegisterVirementPluseRequest
                                {
                                    Guid = link.Guid,
                                    Amount = _amountToRequest,
                                    MonthlyInstallment = _amountToPay,
                                    IsNeedMoney = true,
                                    OfferType = IsReport ? "postponement" : _isPromo ? "promo" : null
                                });

            await ResponseHelper.ProcessResponseAsync(updateMonthlyPaymentRes, Navigation);
            await HideLoaderAsync();

            // On success the "VPLUS" drop-out entry is removed before Step4 is opened; any other
            // outcome leads to ErrorScreen.
            if (updateMonthlyPaymentRes != null && updateMonthlyPaymentRes.Header.IsSuccess)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("VPLUS");
                await Navigation.PushAsync(new Step4(_offerType));
                // The guard is cleared only after the next page has been pushed, so continue stays
                // blocked for the whole request and navigation.
                _isRunning = false;
            }
            else
            {
                await Navigation.PushAsync(new ErrorScreen());
                _isRunning = false;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Texts for this page keyed by translation key; replaced on each appearance.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string AmountRequested
        {
            get => _amountRequested;
            set => SetProperty(ref _amountRequested, value);
        }

        public string PaymentRequested
        {
            get => _paymentRequested;
            set => SetProperty(ref _paymentRequested, value);
        }

        public string PaymentMessage
        {
            get => _paymentMessage;
            set => SetProperty(ref _paymentMessage, value);
        }

        public string DisclaimerText
        {
            get => _disclaimerText;
            set => SetProperty(ref _disclaimerText, value);
        }

        public string ReportSubTextLink
        {
            get => _reportSubTextLink;
            set => SetProperty(ref _reportSubTextLink, value);
        }

        public string ReportTextLink
        {
            get => _reportTextLink;
            set => SetProperty(ref _reportTextLink, value);
        }

        public string OngoingPaymentSubtext
        {
            get => _ongoingPaymentSubtext;
            set => SetProperty(ref _ongoingPaymentSubtext, value);
        }

        public string OngoingPayment
        {
            get => _ongoingPayment;
            set => SetProperty(ref _ongoingPayment, value);
        }

        public string CheveronImage
        {
            get => _cheveronImage;
            set => SetProperty(ref _cheveronImage, value);
        }

        public string LegalMentions
        {
            get => _legalMentions;
            set => SetProperty(ref _legalMentions, value);
        }

        public int CheveronWidth
        {
            get => _cheveronWidth;
            set => SetProperty(ref _cheveronWidth, value);
        }
        public int CheveronHeight
        {
            get => _cheveronHeight;
            set => SetProperty(ref _cheveronHeight, value);
        }

        /// <summary>
        /// Set only in the constructor; read by tagging, translation loading and the continue
        /// request.
        /// </summary>
        public bool IsOngoing
        {
            get => _isOngoing;
            set => SetProperty(ref _isOngoing, value);
        }

        public bool IsReport
        {
            get => _isReport;
            set => SetProperty(ref _isReport, value);
        }

        /// <summary>
        /// Starts false and changes only through ExecuteReportLinkTap.
        /// </summary>
        public bool IsReportSubTextVisible
        {
            get => _isReportSubTextVisible;
            set => SetProperty(ref _isReportSubTextVisible, value);
        }

        public bool IsTopDisclaimerVisible
        {
            get => _isTopDisclaimerVisible;
            set => SetProperty(ref _isTopDisclaimerVisible, value);
        }

        public ICommand ContinueCommand
        {
            get => _continueCommand;
            set => SetProperty(ref _continueCommand, value);
        }

        public ICommand ReportLinkCommand
        {
            get => _reportLinkCommand;
            set => SetProperty(ref _reportLinkCommand, value);
        }

        #endregion
    }
}
