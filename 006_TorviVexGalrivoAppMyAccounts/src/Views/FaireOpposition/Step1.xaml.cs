/*
 * Loads the page layout, builds a title bar with a back button, no close button and a translated
 * title, then binds a Step1 view model built from the cards.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;

public partial class Step1
{
    public Step1(List<Card> cards)
    {
        InitializeComponent();
        PageViewModel.TitleBarDTO titleBarDto = new PageViewModel.TitleBarDTO()
        {
            HasCloseButton = false,
            HasBackButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!
                .GetTranslation("FaireOppositionStep1", "FaireOppositionStep1_Title")
        };
        // The view model gets the page's Navigation and the page itself, so the XAML bindings read
        // from it.
        BindingContext = new VMStep1(Navigation, this, cards, titleBarDto);
    }
}
