/*
 * Builds a dashboard mini card for one DashboardContract, choosing its title and icon from the
 * contract's TypeCode, and wires DetailsCommand to push the detail page for that same code. The
 * constructor and ExecuteShowDetailsAsync switch on the same eight codes, so adding a contract
 * type means extending both switches. A code outside that set leaves CardTitle and CardIcon
 * unassigned and makes the command do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
	public class VMUnavailableContractCard : VMCardBase
	{
		Microsoft.Maui.Controls.INavigation mNavigation;
		Dictionary<string, string> mTranslations;
		DashboardContract mDashboardContract;
		string mStatusIcon;
		public VMUnavailableContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract) : base(translations,currencySymbol)
		{
			mNavigation = navigation;
			mDashboardContract = dashboardContract;
			Translations = translations;
			switch (mDashboardContract.Contract.TypeCode)
			{
				case "RCP":

					CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
					// A null HasCard counts as false here, which picks the non-card icon.
					CardIcon = mDashboardContract.Contract.HasCard ?? default(bool) ? "picto_grn_card" : "picto_grn_prod_sm_rcd";
					break;
				case "RCD":
					CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
					CardIcon = "picto_grn_prod_rcd";
					break;
				case "PP":
					CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
					CardIcon = "picto_grn_euro";
					break;
				case "REA":
					CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
					CardIcon = "picto_grn_euro";
					break;
				case "FP":

					string CardLabel = "";
					// A duration below 1 removes the "en {0}x Galrivo " fragment, so no count
					// placeholder remains; otherwise the duration fills {0}. The corporation label
					// is appended in both cases.
					if (mDashboardContract.Contract.InitialDuration < 1)
					{
						CardLabel = Translations["Dashboard_FP_Title_Label"].Replace("en {0}x Galrivo ", "");
					}
					else
					{
						CardLabel = string.Format(Translations["Dashboard_FP_Title_Label"], mDashboardContract.Contract.InitialDuration);
					}
					CardTitle = CardLabel + dashboardContract.Contract.CorporationLabel;
					// The icon name embeds the duration with no fallback, so duration 3 gives
					// "picto_grn_prod_fp_3" and duration 0 gives "picto_grn_prod_fp_0".
					CardIcon = "picto_grn_prod_fp_" + mDashboardContract.Contract.InitialDuration;
					break;
				case "FIN":
					string CardLableValue = "";
					// This follows the same rule as FP, but the fragment removed is the shorter
					// "en {0}x ".
					if (mDashboardContract.Contract.InitialDuration < 1)
					{
						CardLableValue = Translations["Dashboard_FIN_Title_Label"].Replace("en {0}x ", "");
					}
					else
					{
						CardLableValue = string.Format(Translations["Dashboard_FIN_Title_Label"], mDashboardContract.Contract.InitialDuration);
					}
					CardTitle = CardLableValue + dashboardContract.Contract.CorporationLabel;
					// Unlike FP, a duration below 1 falls back to the generic
					// "picto_grn_prod_sm_fin" icon, while duration 10 gives
					// "picto_grn_prod_fin_10".
					CardIcon = mDashboardContract.Contract.InitialDuration >= 1 ? "picto_grn_prod_fin_" + mDashboardContract.Contract.InitialDuration : "picto_grn_prod_sm_fin";
					break;
				case "GMP":
					CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
					CardIcon = "picto_grn_prod_sm_gmp";
					break;
				case "GXM":
					CardTitle = mDashboardContract.Contract.DisplayableShortLabel;
					CardIcon = "picto_grn_prod_sm_gmp";
					break;
			}
			SetCommands();
		}

        private void SetCommands()
        {
			DetailsCommand = new Command(async () => await ExecuteShowDetailsAsync());
        }

        /// <summary>
        /// RCP, RCD, PP and REA open the account Detail page, FP and FIN open RepaymentDetail, and
        /// GMP and GXM open the SecurityAssurance Detail page. Unlike the RCP card, this command
        /// sends no tracking event.
        /// </summary>
        async System.Threading.Tasks.Task ExecuteShowDetailsAsync()
        {
			switch (mDashboardContract.Contract.TypeCode)
			{
				case "RCP":
					await mNavigation.PushAsync(new Views.Account.AccountDetail.Detail(mDashboardContract.Contract, null));
					break;
				case "RCD":
					await mNavigation.PushAsync(new Views.Account.AccountDetail.Detail(mDashboardContract.Contract, null));
					break;
				case "PP":
					await mNavigation.PushAsync(new Views.Account.AccountDetail.Detail(mDashboardContract.Contract, null));
					break;
				case "REA":
					await mNavigation.PushAsync(new Views.Account.AccountDetail.Detail(mDashboardContract.Contract, null));
					break;
				case "FP":
					await mNavigation.PushAsync(new RepaymentDetail(mDashboardContract.Contract));
					break;
				case "FIN":
					await mNavigation.PushAsync(new RepaymentDetail(mDashboardContract.Contract));
					break;
				case "GMP":
					await mNavigation.PushAsync(new Views.SecurityAssurance.Detail(mDashboardContract.Contract, null));
					break;
				case "GXM":
					await mNavigation.PushAsync(new Views.SecurityAssurance.Detail(mDashboardContract.Contract, null));
					break;
			}


        }

        public string CardIcon
		{
			get; set;
		}
		public string CardTitle
		{
			get; set;
		}
		public Dictionary<string, string> Translations
		{
			get => mTranslations;
			set => SetProperty(ref mTranslations, value);
		}

		public string StatusIcon
		{
			get => mStatusIcon;
			set => SetProperty(ref mStatusIcon, value);
		}

		public ICommand DetailsCommand { get; set; }
	}
}
