using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using Style = Microsoft.Maui.Controls.Style;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IntroView : ContentPage
{
    public IntroView(GetINeedMoneyResponse response, bool isTCC)
    {
        InitializeComponent();

        // The service is resolved through the running app's handler context, so that handler must
        // already exist when this page is constructed.
        var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
        var titleDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = true,
            PageTranslation = translationService.GetTranslation("INeedMoney_IntroView", "INeedMoney_IntroView_Label_Title")
        };

        // The view model receives the page's Navigation and the page itself.
        BindingContext = new VMIntroView(this.Navigation, this, response, isTCC, titleDTO);
    }
}
