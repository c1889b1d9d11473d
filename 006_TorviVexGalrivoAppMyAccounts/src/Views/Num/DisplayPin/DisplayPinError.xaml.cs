/*
 * Shows an error page for displaying a PIN, passing the error type to its view model, and on
 * tablets only uses the session service's blurred background image.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Num.DisplayPin;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Num.DisplayPin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplayPinError : ContentPage
    {
        public DisplayPinError(string errorType)
        {
            InitializeComponent();

            // The view model gets this page's navigation and the page itself along with the error
            // type.
            BindingContext = new VMDisplayPinError(Navigation, this, errorType);
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                this.BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BlurredBackgroundImageSource;
            }
        }
    }
}
