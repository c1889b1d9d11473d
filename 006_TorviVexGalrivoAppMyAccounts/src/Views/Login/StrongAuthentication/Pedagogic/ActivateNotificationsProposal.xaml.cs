/*
 * Builds this page's title bar settings and a translated title, applies the session's background
 * image on tablets only, then hands the title bar data to a view model set as the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic;

public partial class ActivateNotificationsProposal : ContentPage
{
    public ActivateNotificationsProposal()
    {
        InitializeComponent();

        // Back button shown, close button hidden.
        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ActivateNotificationsProposal", "ActivateNotificationsProposal_Title"),
        };

        // Other idioms keep whatever background the XAML sets.
        if (DeviceInfo.Current.Idiom == DeviceIdiom.Tablet)
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;

        // Set last, after the title bar data is built.
        BindingContext = new VMActivateNotificationsProposal(Navigation, this, titleBarDTO);        
    }
}
