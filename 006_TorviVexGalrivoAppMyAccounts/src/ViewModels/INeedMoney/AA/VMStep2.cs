/*
 * Shows a simulated advance on a revolving account for confirmation, then submits it. The
 * constructor formats the requested amount, rate, cost and total from the simulation it is given.
 * The page's Appearing event loads the page translations, and only then builds the duration text
 * and the grouped repayment rows, because both need translated labels. The continue command
 * registers the advance through the offer's "register" link. On success it clears the saved "AA"
 * dropout process and opens step three; on any failure it shows the error screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.AA
{
	public class VMStep2 : PageViewModel
	{
		private TorviVex.Galrivo.App.MyAccounts.Web.Accounts.IRevolvingAccountService
			mRevolvingAccountService;
		private TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount.RevolvingAccount
			mRevolvingAccount;
		private string mOfferType;
		private TorviVex.Galrivo.App.MyAccounts.Model.Accounts.AccountOffer mAccountOffer;
		/// <summary>
		/// Raw requested amount: it is formatted for display, subtracted from the simulated total
		/// to get the cost, and sent as Amount in the registration request.
		/// </summary>
		private double mAmmountToRequest;
		private TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount.SimulationAdvanceArgent
			mSim;
		/// <summary>
		/// Re-entry guard for ExecuteContinueAsync, so repeated taps while a registration is in
		/// flight start no second request.
		/// </summary>
		private bool mIsRunning;

		private System.Collections.Generic.Dictionary<string, string> mTranslations;
		private ICommand mContinueCommand;

		private string mAmountRequested;
		private string mDurationNeeded;
		private string mTAEG;
		private string mTAEGSUB;
		private string mCost;
		private string mTotalCost;

		private System.Collections.ObjectModel.ObservableCollection<RepaymentAmount> 
			mRepaymentList;
		public VMStep2(
			INavigation navigation,
			Page page,
			TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount.RevolvingAccount account,
			double amountRequested,
			TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount.SimulationAdvanceArgent
				simAA, TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO
				titleBarInfo) : base(navigation, page, titleBarInfo)
		{
			this.IsBusy = true;
			this.mOfferType = "aa";
			this.mAccountOffer = account.AvanceArgentOffer;
			this.mAmmountToRequest = amountRequested;
			this.mSim = simAA;
			this.mRevolvingAccountService = App.CurrentApp.Handler
				.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Web.Accounts.IRevolvingAccountService
				>();
			this.mRevolvingAccount = account;
			// N2 with fr-FR gives two decimals, grouped thousands and a comma decimal separator;
			// for example, 1500 becomes "1 500,00" followed by the account's currency symbol.
			this.AmountRequested = this.mAmmountToRequest.ToString("N2", new System.Globalization.CultureInfo
				("fr-FR")) + " " + this.mRevolvingAccount.CurrencySymbol;
			this.TAEG = this.mSim.EffectiveAnnualPercentageRate.ToString("N2", new System.Globalization.CultureInfo
				("fr-FR")) + "%";
			// TAEGSUB receives exactly the same formatted rate as TAEG.
			this.TAEGSUB = this.mSim.EffectiveAnnualPercentageRate.ToString("N2", new System.Globalization.CultureInfo
				("fr-FR")) + "%";
			// Cost is the simulated total minus the requested amount; for example, a total of
			// 1575.30 against a request of 1500 gives "75,30" plus the currency symbol.
			this.Cost = (this.mSim.TotalAmount - this.mAmmountToRequest).ToString("N2", new System.Globalization.CultureInfo
				("fr-FR")) + " " + this.mRevolvingAccount.CurrencySymbol;
			this.TotalCost = this.mSim.TotalAmount.ToString("N2", new System.Globalization.CultureInfo
				("fr-FR")) + " " + this.mRevolvingAccount.CurrencySymbol;
			// The title bar's close action is wired to VMIntroView_CloseButtonClicked, which leads
			// to the dropout screen rather than simply closing.
			this.VMTitleBar = new TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar.VMTitleBar
				(navigation, titleBarInfo.PageTranslation, string.Empty, titleBarInfo.HasBackButton
				, titleBarInfo.HasCloseButton, null, this.VMIntroView_CloseButtonClicked, null, 
				null);
			this.SetCommands();
			this.SetTags();
			this.SetEventHandlers(page);
		}
		private void SetTags()
		{
			this.SetPageTagging(TorviVex.Galrivo.App.MyAccounts.Services.Tracking.ATInternetTags.INEEDMONEY_AASTEP2_TAG
				);
		}
		private void SetCommands()
		{
			this.ContinueCommand = new Command(async () => { await this.ExecuteContinueAsync
				(); });
		}
		private async void VMIntroView_CloseButtonClicked()
		{
			await this.Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.DropoutScreen
				(true));
		}
		private void SetEventHandlers(Page page)
		{
			// The handler runs on every appearance, so returning to this page reloads the
			// translations and rebuilds RepaymentList from scratch.
			page.Appearing += async (sender, e) => { await this.OnAppearingAsync(); };
		}
		private async System.Threading.Tasks.Task OnAppearingAsync()
		{
			await this.ShowLoaderAsync();
			await this.LoadTranslationsAsync();
			await this.HideLoaderAsync();
		}
		private async System.Threading.Tasks.Task LoadTranslationsAsync()
		{
			// The translations must be loaded before the next lines, which index the dictionary; a
			// missing key throws KeyNotFoundException.
			this.Translations = await App.CurrentApp.Handler.MauiContext
				.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService
				>().GetPageTranslationsDictionaryAsync("INeedMoneyAAStep2");
			// The duration is the number of installments in the plan, so a 12-entry plan shows
			// "12" followed by the translated months label.
			this.DurationNeeded = this.mSim.InstallmentPlan.Count.ToString() + " " 
				+ this.Translations["INeedMoneyAAStep2_Label_Months"];
			// Counts how many installments share each exact total amount; for example, eleven
			// installments of 85.00 and one of 64.50 give two entries, 85.00→11 and 64.50→1.
			System.Collections.Generic.Dictionary<double, int> repayments = new System.Collections.Generic.Dictionary<double, int>();
			foreach (Installment i in this.mSim.InstallmentPlan)
			{
				// Keys compare as exact doubles, so amounts that differ only by a rounding residue
				// end up in separate rows.
				if (repayments.ContainsKey(i.TotalAmount))
				{
					repayments[i.TotalAmount] = repayments[i.TotalAmount] + 1;
					continue;
				}
				repayments.Add(i.TotalAmount, 1);
			}
			this.RepaymentList = new System.Collections.ObjectModel.ObservableCollection<RepaymentAmount
				>();
			foreach (System.Collections.Generic.KeyValuePair<double, int> pair in repayments)
			{
				RepaymentAmount repaymentAmount = new RepaymentAmount();
				// The translated sub-text is a format string whose {0} receives the number of
				// installments of that amount.
				repaymentAmount.RepayDuration = string.Format(this.Translations["INeedMoneyAAStep2_Label_RepayementSubText"
					], pair.Value);
				repaymentAmount.RepayValue = pair.Key.ToString("N2", new System.Globalization.CultureInfo
					("fr-FR")) + " " + this.mRevolvingAccount.CurrencySymbol;
				this.RepaymentList.Add(repaymentAmount);
			}
		}
		private async System.Threading.Tasks.Task ExecuteContinueAsync()
		{
			// The flag is reset on each of the three normal exits below: missing link, success and
			// failure.
			if (this.mIsRunning)
			{
				return;
			}
			this.mIsRunning = true;

			// The tracking event is sent before the loader appears or any request is made, so it
			// is recorded even when registration fails.
			App.CurrentApp.Handler
			.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Tracking.IATInternetTracker>()
				.SendEventTag(TorviVex.Galrivo.App.MyAccounts.Services.Tracking.ATInternetTags.INEEDMONEY_AASTEP2_CONTINUE_TAG, 
				TorviVex.Galrivo.App.MyAccounts.Services.Tracking.GestureAction.Navigate, "continuer");

			await this.ShowLoaderAsync();
			// Uses the offer link whose Rel is "register"; its Guid and Href identify the
			// registration endpoint. If no such link exists, the generic error screen is shown.
			Link link = this.mAccountOffer.Links.Where(l => "register" == l.Rel).FirstOrDefault();
			if (link == null)
			{
				await this.Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.ErrorScreen
					());
				this.mIsRunning = false;
				await this.HideLoaderAsync();
				return;
			}
			// The service is resolved again here instead of through mRevolvingAccountService; the
			// request uses the register link's Guid and Href together with the raw requested
			// amount.
			RegisterAdvanceArgentResponse registerResponse = await App.CurrentApp.Handler.MauiContext
				.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Web.Accounts.IRevolvingAccountService
				>().RegisterRevolvingAccountAdvanceArgentAsync(new RegisterAdvanceArgentRequest{ 
				Guid = link.Guid,
				Href = link.Href,
				Amount = this.mAmmountToRequest,
				IsNeedMoney = true
			});
			// A null response, a null header or a header without IsSuccess all count as failure
			// and lead to the error screen.
			if (registerResponse != null && registerResponse.Header != null && registerResponse.Header.IsSuccess)
			{
				// The stored dropout process is removed before step three is opened, and only
				// after a successful registration.
				App.CurrentApp.Handler
				.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Data.ICredentialsService>()
					.RemoveDropOutProcess("AA");
				await this.Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA.Step3
					());
				this.mIsRunning = false;
			}
			else
			{
				await this.Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General.ErrorScreen
					());
				this.mIsRunning = false;
			}
			// The loader is hidden only after the next screen has been pushed, on both the success
			// path and the failure path.
			await this.HideLoaderAsync();
		}

		public System.Collections.Generic.Dictionary<string, string> Translations
		{
			get
			{
				return this.mTranslations;
			}
			set
			{
				this.SetProperty(ref this.mTranslations, value, "Translations");
			}
		}

		public System.Collections.ObjectModel.ObservableCollection<RepaymentAmount>
			RepaymentList
		{
			get
			{
				return this.mRepaymentList;
			}
			set
			{
				this.SetPropertyValue(ref this.mRepaymentList, value, "RepaymentList");
			}
		}

		public string AmountRequested
		{
			get
			{
				return this.mAmountRequested;
			}
			set
			{
				this.SetProperty(ref this.mAmountRequested, value, "AmountRequested");
			}
		}

		public string DurationNeeded
		{
			get
			{
				return this.mDurationNeeded;
			}
			set
			{
				this.SetProperty(ref this.mDurationNeeded, value, "DurationNeeded");
			}
		}

		public string TAEG
		{
			get
			{
				return this.mTAEG;
			}
			set
			{
				this.SetProperty(ref this.mTAEG, value, "TAEG");
			}
		}

		public string TAEGSUB
		{
			get
			{
				return this.mTAEGSUB;
			}
			set
			{
				this.SetProperty(ref this.mTAEGSUB, value, "TAEGSUB");
			}
		}

		public string Cost
		{
			get
			{
				return this.mCost;
			}
			set
			{
				this.SetProperty(ref this.mCost, value, "Cost");
			}
		}

		public string TotalCost
		{
			get
			{
				return this.mTotalCost;
			}
			set
			{
				this.SetProperty(ref this.mTotalCost, value, "TotalCost");
			}
		}

		public ICommand ContinueCommand
		{
			get
			{
				return this.mContinueCommand;
			}
			set
			{
				this.SetProperty(ref this.mContinueCommand, value, "ContinueCommand");
			}
		}
	}
	/// <summary>
	/// One display row of the repayment list: a translated count text and a formatted amount. It
	/// has no change notification, so updates come from building a new collection.
	/// </summary>
	public class RepaymentAmount
	{
		public string RepayDuration { get; set; }
		public string RepayValue { get; set; }
	}
}
