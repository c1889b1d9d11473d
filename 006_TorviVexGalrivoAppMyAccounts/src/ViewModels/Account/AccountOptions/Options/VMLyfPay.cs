/*
 * Builds the LyfPay entry of the account options list. When the option is enabled, it sets a
 * description, an icon and a tap command that logs the tap with the contract's tags and opens the
 * LyfPay advantages page for the given cards. When it is disabled, it only sets a wider image
 * width.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options
{
	public class VMLyfPay : VMAccountOptionBase
	{
		private Contract mContract;

		public VMLyfPay(INavigation navigation, Page page, Dictionary<string, string> translations, Contract contract, List<string> cardGuids, bool isDisabled) : base(navigation, page, translations, isDisabled)
		{
			mContract = contract;
			IsDisabled = isDisabled;
			if (!isDisabled)
			{
				// The card guid list is captured here and handed to the advantages page when the
				// user taps.
				TapCommand = new Command(async () => await ExecNavigatToLyfPayadvantages(cardGuids));
				Description = Translations["AccountOptions_LyfPay_Label_Description"];
				ImagePath = "picto_gry_prod_pp";
				ImgWidthRequest = 15;
			}
			else
			{
                ImgWidthRequest = 25;
			}
		}

		private async Task ExecNavigatToLyfPayadvantages(List<string> cardGuids)
		{
			// mContract may be null, and the null-conditional then sends both tag values as null.
			Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
				{ "ACTION", "Navigate" },
				{ "BUTTON", "lyfpay" },
				{ "TypeCode", mContract?.GetEnseigneTag() },
				{ "StatusCode", mContract?.GetEtateCompteTag() }
			});
			await Navigation.PushAsync(new Views.Account.LyfPay.Advantages(cardGuids), false);
		}

		private double mImgWidthRequest;
		public double ImgWidthRequest
		{
			get { return mImgWidthRequest; }
			set { SetProperty(ref mImgWidthRequest, value); }
		}
	}
}
