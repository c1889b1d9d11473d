/*
 * Sets up a page showing a back button but no close button, with a title looked up from the
 * translation service, and binds it to a view model that gets this page's navigation.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Antiphising;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising
{
    public partial class UpdateAntiPhishingMemoStep2 : ContentPage
    {
        public UpdateAntiPhishingMemoStep2()
        {
            // Loads the XAML controls before the binding context is set below.
            InitializeComponent();
            var titleBar = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                                                                  .GetTranslation("ProfileAntiphishingMemo", "ProfileAntiphishingMemo_Title")
            };
            // Passes the page itself and its navigation.
            BindingContext = new VMUpdateAntiPhishingMemoStep2(Navigation, this, titleBar);
        }
    }
}
