/*
 * Builds the page's title bar with no back or close button and a translated title fetched from the
 * app's translation service, then sets a VMStep4 view model as the binding context, passing it the
 * page, its navigation and the isSingleCard flag unchanged.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;

public partial class Step4 : ContentPage
{
	public Step4(bool isSingleCard)
	{
        // The XAML-defined controls are loaded before the view model is attached.
        InitializeComponent();
        

        TitleBarDTO _titleBarDTO = new()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ThreeDSecureEnrolmentStep4", "ThreeDSecureEnrolmentStep4_Title")
		};

        BindingContext = new VMStep4(
            navigation: Navigation,
            page: this,
            isSingleCard: isSingleCard,
            titleBarInfo: _titleBarDTO);
    }
}
