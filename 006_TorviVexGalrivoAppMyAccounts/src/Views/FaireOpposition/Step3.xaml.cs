/*
 * Third FaireOpposition page: resolves a translated title, passes it with the chosen card and
 * birth date to VMStep3 as binding context, then loads the XAML.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition
{
    public partial class Step3 : ContentPage
    {
        public Step3(Card selectedCard, DateTime dateOfBirth)
        {
            // Title bar offers back navigation only; its text comes from the app's service
            // container.
            var titleBarDTO = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("FaireOppositionStep3", "FaireOppositionStep3_Title")
            };
            // Set before InitializeComponent, so XAML bindings attach to VMStep3 as elements are
            // created.
            BindingContext = new VMStep3(Navigation, this, selectedCard, dateOfBirth, titleBarDTO);

            InitializeComponent();
        }
    }
}
