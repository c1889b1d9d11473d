/*
 * Code-behind for a MAUI page that builds a back-button title bar with a translated title, then
 * binds the page to a view model given its navigation, the page, its contracts picker and content
 * grid.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Operations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp.Extended.UI.Controls;
using Button = Microsoft.Maui.Controls.Button;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.Operations;

public partial class LastOperations : ContentPage
{
    public LastOperations()
    {
        // Must run first, because it creates ContractsPicker and GridContent, which are read
        // below.
        InitializeComponent();
        // Setup title Bar
        var titleBar = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("LastOperations", "LastOperations_Title")
        };

        // GridContent is set by the initializer after the constructor returns, so the view model's
        // constructor cannot use it yet.
        BindingContext = new VMLastOperations(
            Navigation,
            this,
            ContractsPicker,
            titleBar)
        {
            GridContent = GridContent
        };
    }
}
