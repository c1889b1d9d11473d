/*
 * Builds the bank-info page: loads its XAML, then binds it to a VMBankInfo given a title bar with
 * no back or close button and a translated title.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank;

public partial class BankInfo : ContentPage
{
    public BankInfo()
	{
		InitializeComponent();

		// The title lookup goes through the running app's handler services, so the page can only
		// be built after the app has a handler.
		PageViewModel.TitleBarDTO titleBarDTO = new ()
		{
			HasBackButton = false,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("BankInfo", "BankInfo_Title")
		};

		BindingContext = new VMBankInfo(Navigation, this, titleBarDTO);
	}
}
