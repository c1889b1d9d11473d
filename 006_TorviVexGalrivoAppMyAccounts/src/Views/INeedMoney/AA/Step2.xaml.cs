/*
 * Builds a page for a revolving account by loading its compiled XAML, preparing a title bar, and
 * binding a view model that receives the account, requested amount and simulation.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.AA;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step2 : Microsoft.Maui.Controls.ContentPage
	{
		public Step2(RevolvingAccount account, double requestedAmount, SimulationAdvanceArgent simAA)
		{
			// Runs first so the elements declared in XAML exist before the binding context is
			// attached.
			InitializeComponent();
            
            // The title text is looked up by page key and label key through the translation
            // service resolved from the running app's services.
            var titleBarDTO = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyAAStep2", "INeedMoneyAAStep2_Label_Title"),
            };
            
            // Passes the page's navigation stack and the page itself, along with the constructor
            // inputs and the title bar settings.
            this.BindingContext = new VMStep2(this.Navigation, this, account, requestedAmount, simAA, titleBarDTO);
        }
    }
}
