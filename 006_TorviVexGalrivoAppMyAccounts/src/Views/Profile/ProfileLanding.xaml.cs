/*
 * Loads the profile landing page's markup, then binds the page to a view model given its
 * navigation, the page itself and a title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile;

public partial class ProfileLanding : ContentPage
{
    public ProfileLanding()
    {
        InitializeComponent();

        // The title text comes from the app's translation service, which must be registered before
        // this page is constructed.
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ProfileLanding", "ProfileLanding_Title")
        };

        this.BindingContext = new VMProfileLanding(this.Navigation, this, titleBarDTO);
    }
}
