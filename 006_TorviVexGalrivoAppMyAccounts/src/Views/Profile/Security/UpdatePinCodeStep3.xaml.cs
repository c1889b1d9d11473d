/*
 * Sets up the third step of the PIN code update page: it loads the markup, builds a
 * back-button-only title bar with a translated title, applies the session background on tablets,
 * and binds a view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;

using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class UpdatePinCodeStep3 : ContentPage
{
    public UpdatePinCodeStep3()
    {
        InitializeComponent();

        TitleBarDTO titleBarConfiguration = new()
        {
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("UpdatePinCodeStep3", "UpdatePinCodeStep3_Title"),
            HasBackButton = true,
            HasCloseButton = false,
        };

        // Only tablets take the session's background image; other idioms leave
        // BackgroundImageSource unchanged.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        // Set last, so the view model receives the completed title bar configuration and this
        // page.
        BindingContext = new VMUpdatePinCodeStep3(Navigation, this, titleBarConfiguration);
    }
}
