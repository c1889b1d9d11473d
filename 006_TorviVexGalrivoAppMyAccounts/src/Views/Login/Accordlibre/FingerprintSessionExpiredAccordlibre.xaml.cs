/*
 * Builds the page shown when a fingerprint session has expired. It resolves the translation
 * service from the app's service container, builds a title bar with a back button and a translated
 * title, and makes a view model from the page's navigation, the page itself, the username and the
 * caller's command. On tablets it also applies the session's background image.
 */
using CommunityToolkit.Maui.Views;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;

public partial class FingerprintSessionExpiredAccordlibre : ContentPage
{
   /// <summary>
   /// The validateCommand is passed straight to the view model; the page never runs it itself.
   /// </summary>
   public FingerprintSessionExpiredAccordlibre(string username, System.Windows.Input.ICommand validateCommand)
   {
      // Code setup
      InitializeComponent();

      // Services come from the running app's handler, so the page can only be built once the app
      // has one.
      var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

      // Setup TitleBarDTO
      PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
      {
         HasBackButton = true,
         HasCloseButton = false,
         PageTranslation = translationService.GetTranslation("FingerprintSessionExpired", 
                                                             "FingerprintSessionExpired_Title_Activate")
      };
      
      // Setup View Model
      BindingContext = new VMFingerprintSessionExpired(Navigation,
                                                       this,
                                                       username,
                                                       validateCommand,
                                                       titleBar);

      // On phones and other idioms, BackgroundImageSource is left unchanged.
      if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
      {
         BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
      }

   }
}
