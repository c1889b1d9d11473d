/*
 * Builds a card detail page that loads its XAML first, then binds it to a view model given the
 * card values and a title bar with a translated title and only a back button.
 */
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Bank.BankInfo;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Graphics.Text;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Bank.BankDetail;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CardDetail : ContentPage
{
	public CardDetail(string cardName, string status, string paymentMeansID)
	{
		InitializeComponent();

		var titleBarDTO = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("CardDetail", "CardDetail_Title")
		};
		// The view model receives the page's Navigation and the page itself, so it can navigate
		// from this page.
		BindingContext = new VMCardDetail(Navigation, this, cardName, status, paymentMeansID, titleBarDTO);
	}
}
