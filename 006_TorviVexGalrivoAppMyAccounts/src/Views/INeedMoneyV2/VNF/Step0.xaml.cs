/*
 * Code-behind that builds a title bar with back and close buttons and a translated title, makes
 * the close button show a dropout bottom sheet, and binds the page to a VMStep0 view model.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

public partial class Step0 : ContentPage
{
	public Step0(bool showNeedMore,
		TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount.RevolvingAccount account)
	{
		InitializeComponent();

		TitleBarDTO vmTitleBarDTO = new TitleBarDTO();
		vmTitleBarDTO.HasBackButton = true;
		vmTitleBarDTO.HasCloseButton = true;
		// The translation service is resolved from the app's MAUI service container when the page
		// is constructed.
		vmTitleBarDTO.PageTranslation = App.CurrentApp.Handler.MauiContext.Services
			.GetService<ITranslationService>().GetTranslation("INeedMoneyVNFStep0", "INeedMoneyVNFStep0_Label_Title");
		vmTitleBarDTO.CloseButtonCallback = async () => 
		{
			// A new bottom sheet is created on each close tap.
			DropoutNeedMoneyBottomSheet dropoutNeedMoneyBottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
			await dropoutNeedMoneyBottomSheet.ShowAsync(true);
		};
		// The view model receives the finished title bar settings, so they must all be set before
		// this line.
		this.BindingContext = new ViewModels.INeedMoneyV2.VNF.VMStep0(this.Navigation, this, showNeedMore, account, vmTitleBarDTO);
	}
}
