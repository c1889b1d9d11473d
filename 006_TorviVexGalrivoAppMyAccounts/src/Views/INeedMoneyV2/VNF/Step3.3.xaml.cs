/*
 * Page code-behind that binds to the INeedMoney view model and sends the current step when its
 * button is clicked.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;
using System;
using Microsoft.Maui.Controls.Shapes;
using Mopups.Pages;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;

public partial class Step3 {
	public Step3(INeedMoney iNeedMoneyViewModel) {
		InitializeComponent();
		BindingContext = iNeedMoneyViewModel;

		CustomButton.Clicked += (_, _) => this.OnValidateButtonClicked(iNeedMoneyViewModel);
	}

	private async void OnValidateButtonClicked(INeedMoney? iNeedMoneyViewModel)
	{
		// Disabled before the await so further clicks cannot start a second send while one is
		// still pending.
		this.CustomButton.IsEnabled = false;
		try
		{
			_ = await iNeedMoneyViewModel!.SendToCaesByStepAsync();
		}
		catch (Exception ex)
		{
			// A failed send is only written to debug output, and the page is left as it was.
			System.Diagnostics.Debug.WriteLine(ex);
		}
		finally
		{
			// Runs even if the send throws, so the button is always enabled again.
			this.CustomButton.IsEnabled = true;
		}
	}
}
