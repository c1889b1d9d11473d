/*
 * Sets up the page by giving it a VMStep3 view model as binding context, built from the page's
 * navigation, the page itself, the given representation string, and a title bar with no back or
 * close button.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;

using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

public partial class Step3 : ContentPage
{
	public Step3(string publicRepresentation)
	{
		// Runs before the binding context is assigned, so the XAML elements exist when bindings
		// resolve.
		this.InitializeComponent();

		this.BindingContext = new VMStep3(
			this.Navigation,
			this,
			publicRepresentation,
			new TitleBarDTO
			{
				HasBackButton = false,
				HasCloseButton = false,
				PageTranslation = App.CurrentApp.Handler.MauiContext.Services
					.GetService<ITranslationService>()
					.GetTranslation("ThreeDSecureUnblockStep3", "ThreeDSecureUnblockStep3_Title"),
			});
	}
}
