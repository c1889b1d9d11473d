/*
 * Builds the fourth page of the stop-order flow. It loads its compiled XAML, sets up a title bar
 * with no back or close button and a translated title, then passes those settings, its own
 * navigation and the stop order id to its view model as the binding context.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.FaireOpposition;
using TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;

namespace TorviVex.Galrivo.App.MyAccounts.Views.FaireOpposition;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step4 : Microsoft.Maui.Controls.ContentPage
{
    public Step4(string stopOrderId)
    {
        InitializeComponent();
        
       // The title text comes from the translation service in the app's service container, looked
       // up by a page key and a title key.
       var titleBarDTO = new TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("FaireOppositionStep4", "FaireOppositionStep4_Title")
        };

        BindingContext = new VMStep4(this.Navigation, this, stopOrderId, titleBarDTO);
    }
}
