/*
 * Sets up the strong-authentication page for viewing and editing a phone number. The constructor
 * builds a title bar with a back button and a translated title, and sets a session-provided
 * background on tablets only. It then passes navigation, the page and the comingFromView flag to
 * the view model, which becomes the binding context. Each time the page appears, focus moves to
 * the phone number field after a short delay.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;

public partial class EditPhoneNumber : ContentPage
{
    public EditPhoneNumber(bool comingFromView = false)
    {
        InitializeComponent();
        var titleDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                              .GetTranslation("ViewAndEditPhoneNumber", "ViewAndEditPhoneNumber_Title"),
        };
        // Set image Background for tablets
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
        BindingContext = new VMEditPhoneNumber(Navigation, this, comingFromView, titleDTO);
        // Subscribed once here, but the handler runs on every appearance, including a return from
        // a page pushed on top.
        Appearing += EditPhoneNumber_Appearing;
    }

    private void EditPhoneNumber_Appearing(object sender, EventArgs e)
    {
        Device.BeginInvokeOnMainThread(() =>
        {
            Device.StartTimer(TimeSpan.FromMilliseconds(200), () =>
            {
                PhoneNumberField.Focus();
                // Returning false stops the timer, so focus is requested only once per appearance.
                return false;
            });
        });
    }
}
