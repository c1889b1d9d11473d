/*
 * Third cash-advance page, which passes the requested amount, its navigation and itself to a
 * VMStep3 view model used as binding context.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step3 : ContentPage
    {
        public Step3(double amount)
        {
            InitializeComponent();
            // Set after InitializeComponent so the bindings created from the XAML pick up this
            // context.
            BindingContext = new VMStep3(Navigation, this, amount);

            // Only tablets take the blurred background from the session settings; other devices
            // keep the page's existing background.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                BackgroundImageSource = DependencyService.Get<ISessionService>().Settings.BlurredBackgroundImageSource;
            }
        }
    }
}
