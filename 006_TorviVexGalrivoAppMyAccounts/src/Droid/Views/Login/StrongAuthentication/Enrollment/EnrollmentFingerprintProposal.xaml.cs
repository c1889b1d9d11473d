/*
 * Builds the fingerprint-enrollment proposal page: a translated title bar and the PIN code go to
 * the view model, which becomes the binding context, and tablets also get the session's background
 * image.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Login.StrongAuthentication.Enrollment
{
    public partial class EnrollmentFingerprintProposal : ContentPage
    {
        public EnrollmentFingerprintProposal(string pinCode, int authenticationType)
        {
            InitializeComponent();
            var pageName = string.Empty;
            pageName = nameof(EnrollmentFingerprintProposal);

            // The title text is looked up under the page's class name, with the key
            // "EnrollmentFingerprintProposal_Title"; only a back button is shown.
            PageViewModel.TitleBarDTO vmTitleBar = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(pageName, $"{pageName}_Title")
            };

            BindingContext = new VMEnrollmentFingerprintProposal(Navigation, this, pinCode, vmTitleBar);
            
            // On other idioms BackgroundImageSource is left untouched; the setting is cast
            // directly, so a non-ImageSource value throws InvalidCastException.
            if(DeviceInfo.Idiom == DeviceIdiom.Tablet)
                BackgroundImageSource = (ImageSource)App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().Settings.BackgroundImageSource;
        }
    }
}
