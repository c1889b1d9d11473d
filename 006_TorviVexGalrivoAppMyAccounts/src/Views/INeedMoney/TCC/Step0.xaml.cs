/*
 * Sets up a revolving-account page by loading its XAML, building a title bar with back and close
 * buttons and a translated title, then binding the page to a VMStep0 created from the navigation,
 * page, account and title bar.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step0
{
	public Step0(RevolvingAccount account)
	{
		this.InitializeComponent();
		// The translation service is looked up through App.CurrentApp.Handler at construction, so
		// the app's handler must already exist.
		var titleBar = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("INeedMoneyTCCStep0", "INeedMoneyTCCStep0_Label_Title")
		};
		// Set after InitializeComponent so that XAML bindings resolve against this view model.
		this.BindingContext = new VMStep0(Navigation, this, account, titleBar);
	}
}
