/*
 * Sets up a MAUI page about mobile confirmation: it loads the XAML, builds a translated title bar,
 * applies the session's background image on tablets only, then binds a view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using TitleBarDTO = TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic {
    public partial class WhatIsMobileConfirmation : global::Microsoft.Maui.Controls.ContentPage {
        
        public WhatIsMobileConfirmation() {
            InitializeComponent();
            // Title bar has a back button and no close button, and its text is looked up by page
            // and key in the translation service.
            TitleBarDTO titleBarDTO = new() { HasBackButton = true, HasCloseButton = false, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("WhatIsMobileConfirmation", "WhatIsMobileConfirmation_Title") };
            
            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
            }
            
            // The view model receives the page's navigation, the page itself and the title
            // settings built above.
            BindingContext = new VMWhatIsMobileConfirmation(Navigation, this, titleBarDTO);
        }
    }
}
