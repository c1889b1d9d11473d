/*
 * Sets up a XAML page whose title bar has back and close buttons and a translated title, then
 * hands the title bar settings, the page's navigation and the page itself to VMStep3 as its
 * binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.AA;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step3 : ContentPage
{
	public Step3()
	{
		InitializeComponent();
		var titleBarDTO = new PageViewModel.TitleBarDTO()
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyAAStep3", "INeedMoneyAAStep3_Label_Title"),
		};
		BindingContext = new VMStep3(Navigation, this, titleBarDTO);
	}
}
