/*
 * Builds the intro page of the money-request flow: it loads the XAML, builds a title bar with only
 * a close button and a translated title, then makes a VMIntroView with the response, flag and
 * title bar its binding context.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;

public partial class IntroView : ContentPage
{
	public IntroView(GetINeedMoneyResponse response, bool isTCC)
	{
		InitializeComponent();
        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoney_IntroView", "INeedMoney_IntroView_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Closing does not leave the page directly; it shows a dropout bottom sheet built
                // on this page's Navigation.
                DropoutNeedMoneyBottomSheet dropoutNeedMoneyBottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                await dropoutNeedMoneyBottomSheet.ShowAsync(true);
            }
        };

		// The view model also gets this page itself, not only its Navigation.
		BindingContext = new VMIntroView(Navigation, this, response, isTCC, titleBar);
	}
}
