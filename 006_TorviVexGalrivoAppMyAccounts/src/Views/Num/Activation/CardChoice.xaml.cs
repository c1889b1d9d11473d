/*
 * Builds the activation card-choice page by giving it a title bar with a back button and a
 * translated title, then binding it to a VMCardChoice that gets the navigation, the page, the card
 * identifiers and their operation links.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;

public partial class CardChoice : ContentPage
{
    public CardChoice(List<string> cardGuids, Dictionary<String, List<Link>> cardOperations)
    {
        InitializeComponent();
        // The title text comes from the running app's service container, so this page can only be
        // built once the app's handler and MAUI context exist.
        var dto = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Activation_CardChoice", "Activation_CardChoice_Label_Title")
        };
        BindingContext = new VMCardChoice(Navigation, this, cardGuids, cardOperations, dto);
    }
}
