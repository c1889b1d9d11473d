/*
 * Shows a page whose title bar has no back or close button and a translated title, then binds the
 * page to a view model built from its navigation, the page itself and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;

public partial class ErrorNoCards : ContentPage
{
    public ErrorNoCards()
    {
        InitializeComponent();

        // The title text comes from a translation service found through the current app's handler,
        // so that handler must exist before this page is constructed.
        ViewModels.Common.PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = false,

            HasCloseButton = false,

            PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("FaireOppositionNoCards", "FaireOppositionNoCards_Title")
        };

        BindingContext = new VMErrorNoCards(Navigation, this, titleBar);
    }
}
