/*
 * Builds the page's title bar, with a back button and a translated title, and hands it to VMStep2
 * as binding context along with the response, birth date and identifier.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;

public partial class Step2
{
    public Step2(GetAccessCodeReeditionResponse res, DateTime birthDate, string identifier)
    {
        InitializeComponent();
        // The title text is looked up through the app's service container when the page is
        // constructed.
        PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ForgotAccessCodeStep2", "ForgotAccessCodeStep2_Title")
        };

        // The page's Navigation and the page itself also go to the view model.
        BindingContext = new VMStep2(Navigation, this, res, birthDate, identifier, titleBar);
    }
}
