/*
 * Builds an error page with a translated title and a close button that opens a new dashboard, then
 * binds the page to its view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;

public partial class ErrorScreen : ContentPage
{
    public ErrorScreen()
    {
        InitializeComponent();
		PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
		{
			HasBackButton = false,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyErrorScreen", "INeedMoneyErrorScreen_Label_Title"),
			CloseButtonCallback = async () => await Navigation.PushAsync(new Dashboard("", ""))
		};
		BindingContext = new VMErrorScreen(Navigation, this, titleBar);
	}
}
