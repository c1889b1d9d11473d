/*
 * Sets up a success page: it builds a title bar with no back button and a translated title, then
 * hands that title bar and the caller's options to a view model used as the binding context.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login;

public partial class GenericSuccessV2
{
	/// <summary>
	/// Optional arguments are passed unchanged to the view model; legalMentions defaults to an
	/// empty string, not null.
	/// </summary>
	public GenericSuccessV2(
		string pageName,
		string pageTag = null,
		ICommand returnCommand = null,
		ICommand secondaryButtonCommand = null,
		string legalMentions = "",
		bool isSecondaryButtonVisible = false,
		Dictionary<string, string> alteredTranslations = null)
	{
		InitializeComponent();
		// Example: pageName "Transfer" requests the key "Transfer_Title". Close pushes a new
		// detail page for the session's current contract rather than popping.
		PageViewModel.TitleBarDTO titleBar = new()
		{
			HasBackButton = false,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                                .GetTranslation(pageName, $"{pageName}_Title"),
			CloseButtonCallback = async () => await Navigation.PushAsync(new Account.AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null))
		};

		// The view model receives this page and its Navigation.
		BindingContext = new VMGenericSuccessV2(this.Navigation, this, pageName: pageName, pageTag: pageTag, returnCommand: returnCommand, secondaryButtonCommand: secondaryButtonCommand, titleBarInfo: titleBar, legalMentions: legalMentions, isSecondaryButtonVisible: isSecondaryButtonVisible, alteredTranslations: alteredTranslations);
	}
}
