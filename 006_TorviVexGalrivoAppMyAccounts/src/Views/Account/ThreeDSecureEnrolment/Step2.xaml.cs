/*
 * Builds the second enrolment page, giving VMStep2 the selected card and a title bar with a
 * translated title as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;


public partial class Step2: ContentPage
{
	public Step2(Card selectedCard, bool isSingleCard)
	{
        InitializeComponent();

        // Back button only; the title comes from the translation service in the running app's
        // service provider.
        var titleBar = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services
                                     .GetService<TorviVex.Galrivo.App.MyAccounts.Services.Translations.ITranslationService>()
                                     .GetTranslation("ThreeDSecureEnrolmentStep2", "ThreeDSecureEnrolmentStep2_Title")
        };
        // Assigned after InitializeComponent so the loaded XAML binds to this view model.
        BindingContext = new VMStep2(Navigation, this, selectedCard, isSingleCard, titleBar);
	}
}
