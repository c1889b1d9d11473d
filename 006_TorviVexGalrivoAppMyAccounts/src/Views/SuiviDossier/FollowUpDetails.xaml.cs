/*
 * Page showing one follow-up: the constructor taking a FollowUp fetches a translated title from
 * the app's service container, builds a title bar with a back button and no close button, and
 * binds a VMFollowUpDetails before loading the XAML.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SuiviDossier;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SuiviDossier;

public partial class FollowUpDetails : ContentPage
{
	/// <summary>
	/// This constructor sets no binding context, so the page has no view model.
	/// </summary>
	public FollowUpDetails()
	{
		InitializeComponent();
	}

	public FollowUpDetails(FollowUp followUp)
	{
		var title = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("SecurityAssuranceStep1",
			"SecurityAssuranceStep1_Title");

        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = title
        };

		BindingContext = new VMFollowUpDetails(Navigation, this, followUp, titleBarDTO);

		InitializeComponent();
	}

}
