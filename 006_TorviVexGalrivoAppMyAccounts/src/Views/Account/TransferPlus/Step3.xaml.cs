/*
 * Builds the page with a VMStep3 binding context made from the account, amounts, type code,
 * simulation and offer type passed in, then loads its XAML and, on tablets, shows the session's
 * blurred background image.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Step3 : ContentPage
	{
        public Step3 (RevolvingAccount account, double amountRequested, double newMonthlyPayment, string typeCode, SimulationVirementPlus simulation, string offerType, bool isThreeSteps = false)
		{
            // The view model is assigned before InitializeComponent, so bindings declared in the
            // XAML find it as soon as they are created.
            BindingContext = new VMStep3(Navigation, this, account, amountRequested, newMonthlyPayment, typeCode, simulation, offerType, isThreeSteps);
		    InitializeComponent ();
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                var sessionService = DependencyService.Get<ISessionService>();
                this.BackgroundImageSource = sessionService.Settings.BlurredBackgroundImageSource;
            }
        }
	}
}
