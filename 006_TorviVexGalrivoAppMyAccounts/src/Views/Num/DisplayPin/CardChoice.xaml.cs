/*
 * Loads the XAML, fetches a translated title through the app's service container, and binds a view
 * model holding the card ids, their operation links and the title bar settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.DisplayPin;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin;

public partial class CardChoice : ContentPage
{
    public CardChoice(List<string>? cardGuids, Dictionary<string, List<Link>>? cardOperations)
    {
        InitializeComponent()
;
        // The back button is shown and the close button hidden; the title text is looked up by
        // page key and label key.
        var pageTranslations = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(
                "DisplayPin_CardChoice"
                , "DisplayPin_CardChoice_Label_Title")
        };

        // The nullable card arguments pass through unchanged, along with navigation and the page
        // itself.
        BindingContext = new VMCardChoice(Navigation, this, cardGuids, cardOperations, pageTranslations);
    }
}
