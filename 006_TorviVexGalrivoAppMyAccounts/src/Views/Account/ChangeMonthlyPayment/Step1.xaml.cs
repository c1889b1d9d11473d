using System;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ChangeMonthlyPayment;

using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ChangeMonthlyPayment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Represents a user interface for changing monthly payment information.
/// This class inherits from ContentPage and is used within an XAML context.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step1
{
    private VMStep1 mVMStep1;

    /// <summary>
    /// Initializes a new instance of the <see cref="Step1"/> page to simulate the modification of financial aspects, such as adding to the current contribution and displaying the new monthly installment.
    /// </summary>
    /// <param name="account">The representation of the account used to perform the simulation of monthly revisions.</param>
    /// <param name="currency">The currency in which the monthly revision should be represented.</param>
    public Step1(RevolvingAccount account, string currency)
    {
        this.InitializeComponent();

        TitleBarDTO titleBarToSet = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = (App.CurrentApp?.Handler?.MauiContext?.Services!.GetService<ITranslationService>())!.GetTranslation("ChangeMonthlyInstallmentStep1", "ChangeMonthlyInstallmentStep1_Title")
        };

        // The view model gets this page's Navigation and the page itself, so it must be built
        // after InitializeComponent; the title bar data is passed in here rather than set later.
        this.mVMStep1 = new VMStep1(
            navigation: this.Navigation, page: this, account: account, currency: currency, titleBarInfo:
            titleBarToSet);
        // Every binding in the XAML (Amount, NewAmount, Currency, Translations, VMTitleBar)
        // resolves against this view model, so it stays the page's only binding context.
        this.BindingContext = this.mVMStep1;
    }

    private void AmountEntry_Completed(object sender, EventArgs e)
    {
        // Pressing Done on the amount field does the same as tapping Continue, so both paths pass
        // through the same command.
        this.mVMStep1.ContinueCommand.Execute(null);
    }
}
