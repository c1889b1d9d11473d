/*
 * Builds the assistance menu page: a translated title, shown with only a back button, goes with
 * the page and its navigation to the view model.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using MesComptes.ViewModels.Master;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Master;

public partial class AssistanceMenu : ContentPage
{
    public AssistanceMenu()
    {
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
                .GetTranslation("Home", "Home_Label_AssistanceMenu")
        };
        // Set before InitializeComponent, so XAML bindings attach to this view model as they are
        // created.
        BindingContext = new VMAssistanceMenu(Navigation, this, titleBarDTO);
        InitializeComponent();
    }
}
