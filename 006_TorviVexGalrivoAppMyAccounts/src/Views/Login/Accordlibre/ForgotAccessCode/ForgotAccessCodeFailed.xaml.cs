/*
 * Sets up a page whose title bar has a back button but no close button and whose title is looked
 * up by page name and key from the translation service, then binds the page to a view model given
 * its navigation, the page and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;

public partial class ForgotAccessCodeFailed : Microsoft.Maui.Controls.ContentPage
  {
    public ForgotAccessCodeFailed()
    {
      this.InitializeComponent();
      // App.CurrentApp and its handler must already exist here, because the translation service is
      // resolved from their services.
      TitleBarDTO titleBarDto = new TitleBarDTO()
      {
        HasBackButton = true,
        HasCloseButton = false,
        PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(nameof (ForgotAccessCodeFailed), "ForgotAccessCodeFailed_Title")
      };
      this.BindingContext = new VMForgotAccessCodeFailed(this.Navigation, this, titleBarDto);
    }
  }
