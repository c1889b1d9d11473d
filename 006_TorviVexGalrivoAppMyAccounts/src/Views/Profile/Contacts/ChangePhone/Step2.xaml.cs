/*
 * Shows a page in the phone-change flow: it loads its XAML, builds a title bar with only a back
 * button, then gives the view model its navigation, this page and both flags.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Contacts.ChangePhone;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Contacts.ChangePhone;


public partial class Step2 : ContentPage
{
	public Step2(bool isUpdate, bool isLandline)
	{
		InitializeComponent();

		// The translation service comes from the app's service container, and GetService returns
		// null if none is registered.
		var titleBarDto = new PageViewModel.TitleBarDTO() { HasBackButton = true, HasCloseButton = false, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileContactInfo", "ProfileContactInfo_Title_NewFixedPhone") };
		BindingContext = new VMStep2(Navigation, this, isUpdate,isLandline, titleBarDto);
	}
}
