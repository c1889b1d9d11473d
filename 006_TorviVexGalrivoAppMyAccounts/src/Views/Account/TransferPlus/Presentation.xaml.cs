/*
 * Sets up a page with a title bar that has a back button, no close button and a translated title,
 * then binds that page to a VMPresentation built from the two flags and loads the XAML.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus
{
    public partial class Presentation
    {
        public Presentation(bool isApplicationDisabled, bool translationSuccessful)
        {
            var titleBarDtoPage = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("TransferPlusPresentationV2", "TransferPlusPresentationV2_Label_Title")
            };
            // The binding context is set before InitializeComponent, so the XAML bindings resolve
            // against the view model as soon as they are created.
            BindingContext = new VMPresentation(Navigation, this, isApplicationDisabled, translationSuccessful, titleBarDtoPage);
            InitializeComponent();
        }
    }
}
