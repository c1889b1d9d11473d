/*
 * Builds the page from its XAML, binds it to a VMStep3 view model that gets the page's navigation,
 * the page itself, the simulation and the account offer, and on tablets uses the session settings'
 * blurred background image.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step3 : ContentPage
    {
        public Step3(SimulationTransfertComptantCredit simulation, Model.Accounts.AccountOffer accountOffer)
        {
            InitializeComponent();

            // The binding context is set after InitializeComponent, so the XAML-defined elements
            // exist when the view model is attached.
            BindingContext = new VMStep3(Navigation, this, simulation, accountOffer);
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                // DependencyService resolves the registered ISessionService; other idioms leave
                // the background untouched here.
                BackgroundImageSource = Microsoft.Maui.Controls.DependencyService.Get<Model.Common.ISessionService>().Settings.BlurredBackgroundImageSource;
            }
        }
    }
}
