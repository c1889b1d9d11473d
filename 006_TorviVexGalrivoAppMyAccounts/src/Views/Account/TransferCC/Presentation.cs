/*
 * Builds a page whose title bar has a back button and a translated title, then gives navigation,
 * the page and both flags to a VMPresentation view model that backs its bindings.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;

using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Presentation : ContentPage
{
    public Presentation(bool isApplicationDisabled, bool translationSuccessful)
    {
        // GetService returns null when ITranslationService is not registered, and the
        // GetTranslation call would then throw while the page is being built.
        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation =
              App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("TransferCCPresentation", "TransferCCPresentation_Label_Title")
        };

        // Set before InitializeComponent so the XAML bindings find this view model as soon as the
        // markup loads.
        BindingContext = new VMPresentation(Navigation, this, isApplicationDisabled, translationSuccessful, titleBar);
        
        InitializeComponent();
    }
}
