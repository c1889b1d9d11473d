/*
 * Builds the page's controls, sets up a title bar with no back or close button and a translated
 * title, then binds the page to a VMInstallmentPlans view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.InstallmentPlans;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.InstallmentPlans {
	public partial class InstallmentPlans : ContentPage {

		public InstallmentPlans ()
		{
			// Must run first, so that ContractsPicker exists before it is passed to the view
			// model.
			InitializeComponent ();
			PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO {
				HasBackButton = false,
				HasCloseButton = false,
				PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services
					.GetService<ITranslationService> ()
					.GetTranslation ("InstallmentPlans", "InstallmentPlans_Title")
			};
			BindingContext = new VMInstallmentPlans (Navigation, this, ContractsPicker, titleBar);
		}
	}
}
