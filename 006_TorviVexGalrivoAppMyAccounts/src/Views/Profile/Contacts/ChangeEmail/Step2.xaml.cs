/*
 * Sets up a page with a back button, no close button and a translated title, then makes VMStep2
 * its binding context, passing it the page's navigation, the page itself and that title-bar data.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Views;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangeEmail;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangeEmail;

public partial class Step2 : ContentPage
{
	public Step2()
	{
		InitializeComponent();

        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>()
				.GetTranslation("ProfileContactInfo", "ProfileContactInfo_Title_NewEmail"),
        };

        // Set after InitializeComponent, so the XAML bindings resolve against VMStep2.
        BindingContext = new VMStep2(Navigation, this, titleBarDTO);
	}
}
