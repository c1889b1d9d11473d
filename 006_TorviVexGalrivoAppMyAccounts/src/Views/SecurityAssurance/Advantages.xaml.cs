/*
 * Resolves a translated title, gives the contract, eligibilities and title bar settings to a view
 * model bound as context, and on disappearing pushes a dropout screen unless the view model
 * flagged a next click.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;
using Microsoft.Extensions.DependencyInjection;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Dropout;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

public partial class Advantages : ContentPage
{
    VMAdvantages _vmAdvantages;
    readonly string _title;
    public Advantages(Contract contract, List<Eligibility> eligibilities)
    {
        _title = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("SecurityAssuranceAdvantages", "SecurityAssuranceAdvantages_Label_Title");
        TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = _title
        };

        // InitializeComponent must run first, since the XAML-defined GridContent passed below is
        // null until then.
        InitializeComponent();

        this._vmAdvantages = new VMAdvantages(base.Navigation,this, contract, eligibilities, titleBarDTO) { GridContent = this.GridContent };
        base.BindingContext = this._vmAdvantages;
    }

    protected override void OnDisappearing()
    {        
        // A null view model falls through and pushes the dropout screen.
        if (_vmAdvantages != null && _vmAdvantages.IsNextClicked)
        {

            // The flag is reset so that a later departure without pressing next pushes the dropout
            // screen.
            _vmAdvantages.IsNextClicked = false;
            return;
        }

        DropoutScreen dropoutScreen = new(_title, "GMP", null);

        // PushAsync is not awaited, so OnDisappearing returns before the navigation finishes.
        Navigation.PushAsync(dropoutScreen);
    }
}
