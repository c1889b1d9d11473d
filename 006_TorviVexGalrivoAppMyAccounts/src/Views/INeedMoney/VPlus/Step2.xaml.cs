/*
 * Sets up a page by sizing an image per platform, building a title bar with a translated title,
 * and making a VMStep2 built from the constructor arguments its binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step2
{
	public Step2(RevolvingAccount account, string offerType, AccountOffer accountOffer, double requestedAmount, double amoutToBePaied)
	{
		// Must run first, because the XAML-generated imgSearch and welcomeMessage are only set
		// once this call has run.
		this.InitializeComponent();

		// Android gets a 17x17 image; every other platform gets 25x25 and a welcome message 50
		// units high.
		if (DeviceInfo.Platform == DevicePlatform.Android)
		{
			imgSearch.WidthRequest = 17;
			imgSearch.HeightRequest = 17;
		}
		else
		{
			imgSearch.WidthRequest = 25;
			imgSearch.HeightRequest = 25;
			welcomeMessage.HeightRequest = 50;
		}

		// The title text is looked up through the translation service taken from the app's service
		// provider, by page key and label key.
		TitleBarDTO titleBar = new()
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep2", "INeedMoneyVPlusStep2_Label_Title")
		};

		// The view model gets this page, its Navigation, the title bar and every constructor
		// argument unchanged.
		BindingContext = new VMStep2(this.Navigation, this, account, offerType, accountOffer, requestedAmount, amoutToBePaied, titleBar);
	}
}
