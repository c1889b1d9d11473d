/*
 * Builds the consent choices page by resolving its subtitle translation from the app's services,
 * then passing it, the caller's flags and two XAML elements to a new view model used as binding
 * context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.Consent;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;

public partial class ConsentChoices : ContentPage
{
    public ConsentChoices(INavigation navigation, bool isApplicationDisabled, bool translationSuccessful, System.Type AppLinksTargetType, bool isFromMenu = false)
    {
        // Runs first so the XAML-named elements LabelWithLink and GridContent exist before they
        // are passed on.
        InitializeComponent();

        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
        {
            PageTranslation = App.CurrentApp!.Handler!.MauiContext!.Services!.GetService<ITranslationService>()!.GetTranslation("ConsentChoices", "ConsentChoices_Label_SubTitle"),
            HasBackButton = false,
            HasCloseButton = false
        };

        // GridContent is assigned after the view model's constructor returns, so that constructor
        // cannot use it.
        BindingContext = new VMConsentChoices(navigation, this, isApplicationDisabled, translationSuccessful, AppLinksTargetType, LabelWithLink, titleBar, isFromMenu)
        {
            GridContent = GridContent
        };
    }
}
