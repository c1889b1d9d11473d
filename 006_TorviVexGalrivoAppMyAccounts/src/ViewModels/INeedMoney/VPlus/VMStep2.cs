/*
 * Drives the second screen of the VPlus money request, between the offer choice and Step3. The
 * constructor stores the chosen account and offer and opens a drop-out process with the
 * credentials service. It also turns the offer type string into the IsReport and IsPromo flags and
 * marks the account as ongoing when it already has a non-zero monthly installment. Each time the
 * page appears, it shows a loader, builds the display messages from page translations and fetches
 * the legal mentions for the account's rate scale code. The report, promo and ongoing state chosen
 * at construction picks both the page tag and the event tag sent on Continue, which then pushes
 * Step3.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus
{
    public class VMStep2: PageViewModel
	{
		private readonly RevolvingAccount _revolvingAccount;
		/// <summary>
		/// Changed inside the constructor: any value containing "promo" becomes "promo" and any
		/// containing "regular" becomes "regular". Step3 receives this normalized value.
		/// </summary>
		private readonly string _offerType;
		private readonly double _amountRequested;
		private readonly double _amountToBePaid;
		private readonly AccountOffer _accountOffer;
		/// <summary>
		/// True only when the account has a monthly installment whose amount is not zero. It
		/// selects the "ongoing" variants of the tags and report messages.
		/// </summary>
		private readonly bool _isOngoing;
		private readonly string _rateScaleCode;

		private Dictionary<string, string> _translations;
		private string _amountMessage;
		private string _reportMessage;
		private string _reportMessage2;
		private string _legalMentions;
		private bool _isReport;
		private bool _isPromo;		
		private ICommand _continueCommand;

		public VMStep2(INavigation navigation, Microsoft.Maui.Controls.Page page, RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested, double amountToBePaied, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
		{
			_offerType = offerType;
			_accountOffer = accountOffer;
			_amountRequested = amountRequested;
			_amountToBePaid = amountToBePaied;
			_revolvingAccount = account;
            _rateScaleCode = account.RateScaleCode;
            // The requested amount is formatted as N2 with the fr-FR culture, so 1500 becomes a
            // string like "1 500,00", with a space-style group separator and a comma for decimals.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().CreateDropOutProcess("VPLUS", amountRequested.ToString("N2", new System.Globalization.CultureInfo("fr-FR")), App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser);
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, "", titleBarInfo.HasBackButton, titleBarInfo.HasCloseButton, null, VMIntroView_CloseButtonClicked);
			// Only the exact value "postponement" sets IsReport, and that value contains neither
			// "promo" nor "regular", so it is never rewritten.
			if (_offerType == "postponement")
			{
				IsReport = true;
			}
			if (_offerType.Contains("promo"))
			{
				_offerType = "promo";
				IsPromo = true;
			}
			// Runs after the promo check, so a value containing both words ends as "regular" while
			// IsPromo stays true. For example, "promo_regular" leaves _offerType as "regular" and
			// IsPromo true.
			if (_offerType.Contains("regular"))
			{
				_offerType = "regular";
			}

			// The null check comes before reading Amount, so an account without an installment is
			// treated as not ongoing.
			if (_revolvingAccount.MonthlyInstallment != null && _revolvingAccount.MonthlyInstallment.Amount != 0)
			{
				_isOngoing = true;
			}

            // Must run after the flags above are set, because SetTags reads IsReport, IsPromo and
            // _isOngoing.
            SetCommands();
			SetTags();
			SetEventHandlers(page);
		}

        /// <summary>
        /// Set tags info
        /// </summary>
        private void SetTags()
        {
	        // Report takes precedence over promo, and regular is the fallback. This gives six tag
	        // choices across ongoing and new accounts.
	        if (_isOngoing)
	        {
		        if (IsReport)
		        {
			        SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REPORT_TAG);
		        }
				else if (IsPromo)
	            {
		            SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_PROMO_TAG);
	            }
	            else
	            {
		            SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REGULAR_TAG);
	            }
	        }
	        else
	        {
		        if (IsReport)
		        {
			        SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REPORT_TAG);
		        }
				else if (IsPromo)
                {
	                SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP2_PROMO_TAG);
                }
                else
                {
	                SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REGULAR_TAG);
                }
	        }
        }

        /// <summary>
		/// Set view model commands
		/// </summary>
		private void SetCommands()
		{
			// Wraps the async continue flow so a bound button can invoke it.
			ContinueCommand = new Command(async () => await ExecuteContinueAsync());
		}

		/// <summary>
		/// The close button in the title bar pushes a DropoutScreen onto the navigation stack
		/// rather than popping this page.
		/// </summary>
		private async void VMIntroView_CloseButtonClicked()
		{
			await Navigation.PushAsync(new DropoutScreen(true));
		}

		/// <summary>
		/// Appearing event handler
		/// </summary>
		/// <param name="page"></param>
		private void SetEventHandlers(Page page)
		{
			// The handler fires on every Appearing, so translations and legal mentions are
			// reloaded whenever the page shows again, for example after returning from Step3.
			page.Appearing += async (sender, e) => await OnAppearingAsync();
		}

		/// <summary>
		/// Appearing method
		/// </summary>
		/// <returns></returns>
		private async Task OnAppearingAsync()
		{
			
			// The loader covers both loads and is hidden only after both have finished.
			await ShowLoaderAsync();
			await LoadTranslationsAsync();
			await GetStep2Async();
            await HideLoaderAsync();
        }

		private async Task GetStep2Async()
		{
			var iNeedMoneyService = App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>();
			var step2Res = await iNeedMoneyService.GetINeedMoneyVPlusStep2Async(new GetINeedMoneyVPlusStep2Request { RateScaleCode = _rateScaleCode });
			// Failure handling is delegated to the helper with the navigation. LegalMentions is
			// set only when the response is non-null and its header reports success.
			await ResponseHelper.ProcessUnsuccessfulResponseAsync(step2Res, Navigation);
			if (step2Res != null && step2Res.Header.IsSuccess)
			{
				// The backing field is assigned directly, so the change notification is raised
				// explicitly for bindings.
				_legalMentions = step2Res.LegalMentions;
				OnPropertyChanged(nameof(LegalMentions));
			}
		}

		private async Task LoadTranslationsAsync()
		{
			Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep2");
			// The minimum is inserted as-is, and the maximum gets the currency symbol appended.
			// With a minimum of 500, a maximum of 3000 and a symbol of "€", the arguments are 500
			// and "3000 €".
			AmountMessage = string.Format(Translations["INeedMoneyVPlusStep2_Label_SubText_Regular"], _accountOffer.MinimumPossibleAmount, _accountOffer.MaximumPossibleAmount.ToString() + " " + _revolvingAccount.CurrencySymbol);
			
			if (IsReport)
			{
				if (_isOngoing)
				{
					// The ongoing template receives six arguments. The postponement duration
					// appears four times, along with the current installment and the amount to be
					// paid, both in fr-FR N2 with the currency symbol.
					ReportMessage = string.Format(Translations["INeedMoneyVPlusStep2_Label_Ongoing_ReportMessage_v2_1"],
									_accountOffer.DurationPostponementInMonth,
									_accountOffer.DurationPostponementInMonth,
									_revolvingAccount.MonthlyInstallment.Amount.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol,
									_accountOffer.DurationPostponementInMonth,
									_amountToBePaid.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol,
									_accountOffer.DurationPostponementInMonth);
					ReportMessage2 = string.Format(Translations["INeedMoneyVPlusStep2_Label_Ongoing_ReportMessage_v2_2"], _accountOffer.DurationPostponementInMonth);
				}
				else
				{
					ReportMessage = string.Format(Translations["INeedMoneyVPlusStep2_Label_ReportMessage_v2_1"], _accountOffer.DurationPostponementInMonth);
					ReportMessage2 = string.Format(Translations["INeedMoneyVPlusStep2_Label_ReportMessage_v2_2"], _accountOffer.DurationPostponementInMonth);
				}
			}

			if (IsPromo)
			{
				// This overwrites ReportMessage and leaves ReportMessage2 unchanged. A missing
				// validity date or promotional rate passes null, which string.Format renders as
				// empty text.
				ReportMessage = string.Format(Translations["INeedMoneyVPlusStep2_Label_PromoMessage"], _accountOffer.ValidityDate?.ToString("dd/MM/yyyy"), _accountOffer.PromotionalRate?.ToString("N2", new System.Globalization.CultureInfo("fr-FR")), _accountOffer.DurationPostponementInMonth);
			}

			IsBusy = false;
		}

		private async Task ExecuteContinueAsync()
		{
			// Mirrors the branch order in SetTags, so the event tag matches the page tag that was
			// sent for the same state.
			if (_isOngoing)
			{
				if (IsReport)
				{
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REPORT_CONTINUE_TAG, GestureAction.Navigate, "continuer");
				}
				else if (IsPromo)
				{
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_PROMO_CONTINUE_TAG, GestureAction.Navigate, "continuer");
				}
				else
				{
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP2_REGULAR_CONTINUE_TAG, GestureAction.Navigate, "continuer");
				}
			}
			else
			{
				if (IsReport)
				{
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REPORT_CONTINUE_TAG, GestureAction.Navigate, "continuer");
				}
				else if (IsPromo)
				{
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP2_PROMO_CONTINUE_TAG, GestureAction.Navigate, "continuer");
				}
				else
				{
					App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP2_REGULAR_CONTINUE_TAG, GestureAction.Navigate, "continuer");
				}
			}

            // Passes the normalized offer type and the original amounts on to Step3.
            await Navigation.PushAsync(new Step3(_revolvingAccount, _offerType, _accountOffer, _amountRequested, _amountToBePaid));
		}
		#region Properties change handlers
        /// <summary>
        /// Resource disctionary
        /// </summary>
        public Dictionary<string, string> Translations
		{
			get => _translations;
			set => SetProperty(ref _translations, value);
		}

        /// <summary>
        /// Amount Message
        /// </summary>
        public string AmountMessage
		{
			get => _amountMessage;
			set => SetProperty(ref _amountMessage, value);
		}

        /// <summary>
        /// Report Message
        /// </summary>
		public string ReportMessage
		{
			get => _reportMessage;
			set => SetProperty(ref _reportMessage, value);
		}

        /// <summary>
        /// Report Message 2
        /// </summary>
		public string ReportMessage2
		{
			get => _reportMessage2;
			set => SetProperty(ref _reportMessage2, value);
		}

		/// <summary>
		/// Legal mentions
		/// </summary>
		public string LegalMentions
		{
			get => _legalMentions;
			set => SetProperty(ref _legalMentions, value);
		}

		/// <summary>
		/// Report
		/// </summary>
		public bool IsReport
		{
			get => _isReport;
			set => SetProperty(ref _isReport, value);
		}

		/// <summary>
		/// Promo
		/// </summary>
		public bool IsPromo
		{
			get => _isPromo;
			set => SetProperty(ref _isPromo, value);
		}

		/// <summary>
		/// Continue command
		/// </summary>
		public ICommand ContinueCommand
		{
			get => _continueCommand;
			set => SetProperty(ref _continueCommand, value);
		}

        #endregion
    }
}
