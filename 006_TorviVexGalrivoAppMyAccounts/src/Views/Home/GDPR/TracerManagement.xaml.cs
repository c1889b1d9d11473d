/*
 * Builds title bar settings from the session and translation services, then hands them with the
 * page's navigation, link label and content grid to a view model used as binding context.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR;

using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.GDPR;
using Microsoft.Extensions.DependencyInjection;

public partial class TracerManagement : ContentPage
{
    public TracerManagement()
    {
        // Must run first so LabelWithLink and GridContent exist when passed to the view model.
        this.InitializeComponent();

        // The back button appears only when no user is signed in.
        PageViewModel.TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser is null,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GDPRTracerManagement", "GDPRTracerManagement_Title_TracerManager"),
        };

        this.BindingContext = new VMTracerManagement(this.Navigation, this, this.LabelWithLink, titleBarDTO, this.GridContent);
    }
}
