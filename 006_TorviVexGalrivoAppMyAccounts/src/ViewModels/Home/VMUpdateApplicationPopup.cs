using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home
{
    /// <summary>
    /// Backs the popup that asks for a newer version of the app: reinstall it from the store link
    /// the translations give, or close the app. Back does not close the popup.
    /// </summary>
    public class VMUpdateApplicationPopup : BaseViewModel
    {
        public VMUpdateApplicationPopup(INavigation navigation, Dictionary<string, string> translations)
        {
            Translations = translations;
            ReinstallApplicationLabel = translations.GetValueOrDefault("Home_UpdateApplicationPopup_Label_UpdateApplication");
            CloseApplicationLabel = translations.GetValueOrDefault("Home_UpdateApplicationPopup_Label_CloseApplication");
            var application = Microsoft.Maui.Controls.Application.Current.Handler.MauiContext.Services.GetService<Views.IApplication>();
            ReinstallAppCommand = new Command(async () =>
                await application.ReinstallApp(translations["Home_UpdateApplicationPopup_Link_UpdateApplication"]));
            CloseAppCommand = new Command(() => application.CloseApplication());
        }

        public string ReinstallApplicationLabel { get; }

        public string CloseApplicationLabel { get; }

        public ICommand ReinstallAppCommand { get; }

        public ICommand CloseAppCommand { get; }
    }
}
