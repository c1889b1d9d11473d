using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable
{
	/// <summary>
	/// Step 4: Confirmation Step Xaml Page class
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Step4 : ContentPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Step4" /> class.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="amountVPlus">The amount vPlus.</param>
        /// <param name="amountAmountNewStoreCredit">The amount amount new store credit.</param>
        /// <param name="newAMount">The new aMount.</param>
        /// <param name="isIncrease">if set to <c>true</c> [is increase].</param>
        public Step4(RevolvingAccount account, double amountVPlus, double amountAmountNewStoreCredit,
            double newAMount, bool isIncrease)
        {
            // Builds the layout from Step4.xaml, whose bindings resolve against the view model set
            // on the next line.
            InitializeComponent();
            // VMStep4 must expose VMTitleBar, VMStepsContainer, Translations and
            // BackToAccountDetailCommand for the XAML bindings. The page hides the navigation bar
            // and back button, so that command is the only way off this step.
            BindingContext = new VMStep4(Navigation, this, account, amountVPlus, amountAmountNewStoreCredit, newAMount, isIncrease);

            // set page background image when on tablet
            if (Device.Idiom == TargetIdiom.Tablet)
                BackgroundImageSource = DependencyService
                    .Get<ISessionService>()
                    .Settings
                    .BlurredBackgroundImageSource;
        }

        #endregion
    }
}
