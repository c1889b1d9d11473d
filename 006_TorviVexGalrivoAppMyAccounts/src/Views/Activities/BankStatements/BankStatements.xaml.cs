/*
 * Sets up the bank statements screen: it loads the XAML, builds a title bar with a back button and
 * a translated title, then binds a VMBankStatements view model that gets the page's navigation,
 * the page itself and its contracts picker.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.BankStatements;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BankStatements : ContentPage
{
    public BankStatements()
    {
        // Must run first, because it creates the ContractsPicker element that the view model
        // receives below.
        InitializeComponent();
        var titleBarVM = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation =
                App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("BankStatements", "BankStatements_Title")
        };
        // Setting BindingContext last lets the view model start with the finished title bar and
        // controls.
        BindingContext = new VMBankStatements(Navigation, this, ContractsPicker, titleBarVM);
    }
}
