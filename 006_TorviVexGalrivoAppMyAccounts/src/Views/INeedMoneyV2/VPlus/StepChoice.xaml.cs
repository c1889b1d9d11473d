/*
 * Builds one step of a money-request flow as a compiled XAML page, passing the account, offer and
 * amounts with a title bar to a view model bound to the page.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StepChoice : ContentPage
{
	public StepChoice(RevolvingAccount account, string offerType, AccountOffer accountOffer, double requestedAmount, double amoutToBePaied)
	{
		InitializeComponent();

		// The title text comes from the translation service in the running app's service
		// container, and the close button opens a dropout bottom sheet on this page's navigation.
		var titleBarDTO = new TitleBarDTO() {HasBackButton = true, HasCloseButton = true, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStepChoice", "INeedMoneyVPlusStepChoice_Label_Title"), CloseButtonCallback = async () => await new DropoutNeedMoneyBottomSheet(this.Navigation, false).ShowAsync(true) };
		// Every constructor argument passes unchanged to the view model, together with this page
		// and its navigation.
		this.BindingContext = new VMStepChoice(this.Navigation, this, account, offerType, accountOffer, requestedAmount, amoutToBePaied, titleBarDTO);
	}
}
