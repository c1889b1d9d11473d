/*
 * Builds a security assurance page whose title bar has a back button, no close button and a
 * translated title, then binds it to a VMStep4 holding the eligibility, formula code and page
 * navigation.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

public partial class Step4 : ContentPage
{
    public Step4(Model.Customers.Eligibility.Eligibility eligibility, string formulaCode)
    {
        PageViewModel.TitleBarDTO titleBar = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("SecurityAssuranceStep4", "SecurityAssuranceStep4_Title")
        };

        // The binding context is set before InitializeComponent, so the XAML's bindings resolve
        // against this view model as they load.
        BindingContext = new VMStep4(Navigation, this, eligibility, formulaCode, titleBar);

        InitializeComponent();
    }
}
