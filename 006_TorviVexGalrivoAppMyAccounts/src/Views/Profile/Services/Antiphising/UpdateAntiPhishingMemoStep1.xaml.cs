/*
 * Sets up a page that loads its XAML layout, builds a title bar with only a back button and a
 * translated title, and binds a view model that receives the given memo.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Antiphising;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising
{
    public partial class UpdateAntiPhishingMemoStep1 : ContentPage
    {
        public UpdateAntiPhishingMemoStep1(string memo)
        {
            InitializeComponent();
            // The title text is looked up once, at construction, through the app's service
            // container.
            var barButtonsDTO = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileAntiphishingMemo", "ProfileAntiphishingMemo_Title")
            };
            // The view model gets this page's navigation, the page itself, the title bar settings
            // and the memo as passed in.
            BindingContext = new VMUpdateAntiPhishingMemoStep1(Navigation, this, barButtonsDTO, memo);
        }
    }
}
