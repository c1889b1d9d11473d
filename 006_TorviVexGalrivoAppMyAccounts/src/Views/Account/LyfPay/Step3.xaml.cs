/*
 * Page that binds a VMStep3 built from its navigation, itself and the given mobile string, loads
 * its XAML, and on tablets shows the blurred background from the session settings.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step3 : ContentPage
    {
        public Step3(string mobile)
        {
            // The binding context is set before InitializeComponent, so the XAML's bindings
            // already have the view model when they are created.
            BindingContext = new VMStep3(Navigation, this, mobile);

            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Tablet)
                BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BlurredBackgroundImageSource;
        }
    }
}
