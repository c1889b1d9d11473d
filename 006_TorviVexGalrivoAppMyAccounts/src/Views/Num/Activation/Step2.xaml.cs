namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.Activation;

using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.Activation;
using Microsoft.Extensions.DependencyInjection;

public partial class Step2 : ContentPage
{
    /// <summary>
    /// v5 Activation Step2
    /// </summary>
    public Step2()
    {
        // Must run before binding so the XAML bindings find their elements.
        InitializeComponent();

        // The service is fetched from the app's MAUI container because this page is created
        // without constructor injection.
        var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
        var page_title = translationService.GetTranslation("Activation_Step2", "Activation_Step2_Label_Title");

        // Mise en place du menu (on ne définit que les paramètres qui changent par rapport aux valeurs par défaut)
        PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = page_title
        };

        // The view model gets this page's Navigation so its back command can pop this page, and
        // the title bar settings built above.
        this.BindingContext = new VMStep2(this.Navigation, this, titleBar);
    }
}
