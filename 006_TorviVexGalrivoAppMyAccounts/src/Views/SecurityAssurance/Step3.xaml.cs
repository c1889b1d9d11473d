/*
 * Shows a security-assurance step page: the constructor builds a title bar with a back button, no
 * close button and a translated title, then passes it with the page's inputs to the view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance
{
    public partial class Step3 : ContentPage
    {
        public Step3(Eligibility eligibility, SimulationPaymentMeanGuarantee simulation, string formulaCode)
        {
            // The translation service is resolved from the running app's services and must be
            // registered.
            PageViewModel.TitleBarDTO titlebar = new PageViewModel.TitleBarDTO() { HasBackButton = true, HasCloseButton = false, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("SecurityAssuranceStep3", "SecurityAssuranceStep3_Title") };
            BindingContext = new VMStep3(Navigation, this, eligibility, simulation, formulaCode, titlebar);
            // The binding context is set first, so the markup's bindings find the view model as
            // soon as they are created.
            InitializeComponent();
        }
    }
}
