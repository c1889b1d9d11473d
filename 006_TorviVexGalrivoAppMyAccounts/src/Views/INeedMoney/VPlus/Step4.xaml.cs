/*
 * Builds a page that loads its compiled XAML, fetches a translated title from the app's service
 * container and binds a VMStep4 view model carrying the page's navigation, the page itself, the
 * offer type and the title bar settings.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step4 : ContentPage
{
	public Step4(string offerType)
	{
		InitializeComponent();

		PageViewModel.TitleBarDTO vMTitleBar = new PageViewModel.TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep4", "INeedMoneyVPlusStep4_Label_Title"),
		};

		// offerType is passed on unchanged to the view model; the page itself uses it nowhere
		// else.
		BindingContext = new VMStep4(Navigation,this, offerType,vMTitleBar);
	}
}
