/*
 * Builds a dashboard mini card for one DashboardContract. The constructor works out the title,
 * subtitle and icon, two amounts split into whole and decimal text, and the star widths of a
 * two-segment progress bar, then wires DetailsCommand. All display values are computed once, at
 * construction. Running the command sends a tracking event and then pushes the account Detail page
 * for the same contract.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
    public class VMRCPContractCard : VMCardBase
	{
		Microsoft.Maui.Controls.INavigation mNavigation;
		Dictionary<string, string> mTranslations;
		GridLength mTotalAvailableWidth;
		GridLength mTotalPaidWidth;
		bool mIsProgressBarSeperatorVisible;
		bool mIsImmediate;

		DashboardContract mDashboardContract;

		public VMRCPContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations,currencySymbol)
		{
			mNavigation = navigation;
			mDashboardContract = dashboardContract;
			CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
			IsImmediate = mDashboardContract.Contract.ShowImmediateDebit;
			Translations = translations;
			if(IsImmediate)
				CardSubTitle = Translations["Dashboard_RCP_SubTitleImmediate_Label"];
			else
				CardSubTitle = Translations["Dashboard_RCP_SubTitle_Label"];
			IsProgressBarSeperatorVisible = true;
			// The outstanding amount drives the paid segment. A negative value is clamped to 0 for
			// the displayed paid balance.
			var availiableProgressCalculation = dashboardContract.Contract.CashPaymentOutstandingAmount;
			
			// A null HasCard counts as false, which selects the non-card icon.
			CardIcon = mDashboardContract.Contract.HasCard ?? default(bool) ? "picto_grn_card" : "picto_grn_prod_sm_rcd";

			double nonzeroProgressbarpaid = (availiableProgressCalculation <= 0) ? 0 : availiableProgressCalculation;
			double nonzeroProgressbaravailable = dashboardContract.Contract.CashPaymentAvailibilityAmount;
			// When the paid amount is not positive, the paid column gets zero absolute width and
			// the separator is hidden, because only one segment is left.
			if (!(nonzeroProgressbarpaid > 0))
            {
				TotalPaidWidth = new GridLength(0, GridUnitType.Absolute);
				IsProgressBarSeperatorVisible = false;
			}
            else
            {
				// Star widths share the bar in proportion, so paid 300 and available 700 give the
				// segments 30% and 70% of the bar.
				TotalPaidWidth = new GridLength(availiableProgressCalculation, GridUnitType.Star);
			}
			// fr-FR N2 formatting uses a comma as the decimal separator and two decimals, so
			// splitting on ',' gives exactly two parts. For example, 1234.5 gives a whole part of
			// "1 234," (with the comma added back) and a decimal part of "50".
			var sPaidBalance = nonzeroProgressbarpaid.ToString("N2", new System.Globalization.CultureInfo("fr-FR")).Split(',');
			TotalPaidBalanceWhole = sPaidBalance[0] + ",";
			TotalPaidBalanceDecimal = sPaidBalance[1];
			if (!(nonzeroProgressbaravailable > 0))
			{
				TotalAvailableWidth = new GridLength(0, GridUnitType.Absolute);
				IsProgressBarSeperatorVisible = false;
			}
			else
			{
				TotalAvailableWidth = new GridLength(nonzeroProgressbaravailable, GridUnitType.Star);
			}
			// When both amounts are zero, this overrides the zero widths set above with an even
			// 50/50 split and shows the separator again.
			if (nonzeroProgressbaravailable == 0 && nonzeroProgressbarpaid == 0)
			{
				TotalPaidWidth = new GridLength(50, GridUnitType.Star);
				TotalAvailableWidth = new GridLength(50, GridUnitType.Star);
				IsProgressBarSeperatorVisible = true;
			}
			var sAvailableBalance = nonzeroProgressbaravailable.ToString("N2", new System.Globalization.CultureInfo("fr-FR")).Split(',');
			TotalAmountAvailableWhole = sAvailableBalance[0] + ",";
			TotalAmountAvailableDecimal = sAvailableBalance[1];
			// A null reinitialisation date puts an empty string into the translated template. Each
			// translation key used here must exist, or the dictionary indexer throws
			// KeyNotFoundException.
			ReinitialisationDate = string.Format(translations["Dashboard_RCP_DateValue_Label"], dashboardContract.Contract.CashPaymentAvailibilityReinitialisationDate?.ToString("dd/MM/yyyy") ?? "");
			SetCommands();
		}

        private void SetCommands()
        {
			DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }

        /// <summary>
        /// The tag prefix is "ma-carte-" only when HasCard is true; a null Contract or a null
        /// HasCard keeps "mon-compte-". The tracker is resolved from the running app's MAUI service
        /// provider, and the event is sent before the page is pushed.
        /// </summary>
        async System.Threading.Tasks.Task ExecuteShowDetailsAsync()
        {
			string tagString = "mon-compte-";
			if (mDashboardContract.Contract != null)
			{
				if (mDashboardContract.Contract.HasCard != null)
				{
					tagString = mDashboardContract.Contract.HasCard.Value ? "ma-carte-" : "mon-compte-";
				}
			}
			var attincontainer = ((Element)TorviVex.Galrivo.App.MyAccounts.App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>();
			attincontainer.SendEventTag(ATInternetTags.DASHBOARD_EVENT, GestureAction.Navigate, $"{tagString}{mDashboardContract.Contract.GetEnseigneTag()}");
			await mNavigation.PushAsync(new Detail(mDashboardContract.Contract, null));

        }

		public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

		public string TotalPaidBalanceWhole
		{
			get; set;
		}
		
		public string TotalPaidBalanceDecimal
        {
			get; set;
		}

		public string TotalAmountAvailableWhole
		{
			get; set;
		}

		public string TotalAmountAvailableDecimal
		{
			get; set;
		}
		public string ReinitialisationDate
		{
			get; set;
		}
		public string CardTitle
		{
			get; set;
		}
		public string CardSubTitle
		{
			get; set;
		}
		public string CardIcon
		{
			get; set;
		}
		public GridLength TotalPaidWidth
		{
			get => mTotalPaidWidth;
			set => SetProperty(ref mTotalPaidWidth, value);
		}
		public GridLength TotalAvailableWidth
		{
			get => mTotalAvailableWidth;
			set => SetProperty(ref mTotalAvailableWidth, value);
		}
		public bool IsImmediate
		{
			get => mIsImmediate;
			set => SetProperty(ref mIsImmediate, value);
		}
		public bool IsProgressBarSeperatorVisible
		{
			get => mIsProgressBarSeperatorVisible;
			set => SetProperty(ref mIsProgressBarSeperatorVisible, value);
		}
		public ICommand DetailsCommand { get; set; }
	}
}
