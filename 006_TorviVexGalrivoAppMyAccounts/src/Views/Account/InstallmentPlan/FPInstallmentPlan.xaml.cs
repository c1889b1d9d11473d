/*
 * Shows an account's installment plan: the constructor attaches the list's item template, looks up
 * a translated title through the app's service container, and passes navigation, the page, the
 * account, the title and both flags to a view model that becomes the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.InstallmentPlan;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;

public partial class FPInstallmentPlan : ContentPage
{
    public FPInstallmentPlan(DepriciableAccount depricibaleAccount, bool disableInitialInstallment = false, bool useUpdatedInstallment = false)
    {
        InitializeComponent();
        // InstallmentList exists only after InitializeComponent has loaded the XAML.
        BindableLayout.SetItemTemplate(InstallmentList, CreateInstallmentTemplate());

        // useUpdatedInstallment picks the title translation key.
        var titleBarDTO = new TitleBarDTO { 
            HasBackButton= true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("InstallmentPlan", useUpdatedInstallment ? "InstallmentPlan_Updated_Title" : "InstallmentPlan_Title")
        };

        // disableInitialInstallment is passed through to the view model.
        BindingContext = new VMFPInstallmentPlan(Navigation, this, depricibaleAccount, titleBarDTO, disableInitialInstallment, useUpdatedInstallment);
    }
}
