/*
 * Builds the repayment detail page for one contract by picking a translated title from the
 * contract's type code and initial duration. It then hands the contract and a title-bar settings
 * object to a view model, which becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;

public partial class RepaymentDetail : ContentPage
{
	public RepaymentDetail(Contract contract)
	{
		InitializeComponent();
		// Only the exact codes "FP" and "PL" get special titles. Any other code uses the "_FIN"
		// translation keys.
		var isFP = contract.TypeCode == "FP";
		var isPL = contract.TypeCode == "PL";
        var TitleDisplay = string.Empty;
        // A duration below 1 selects the "_0" keys, which are shown without inserting a duration.
        if (contract.InitialDuration < 1)
        {
            var noDurationTitle = isFP ? App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetail", "RepaymentDetail_Title_0") : App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetail", "RepaymentDetail_Title_FIN_0");
            // "PL" contracts get the same postponement-based title in both branches, whatever
            // their duration.
            TitleDisplay = isPL ? string.Format(App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetail", "RepaymentDetail_PL_Title_V2"), contract.InitialPostponement) : noDurationTitle;
        }
        else
        {
            var title = isFP ? App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetail", "RepaymentDetail_Title") : App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetail", "RepaymentDetail_Title_FIN");
            // For example, type "XX" with duration 12 gives "RepaymentDetail_Title_FIN" formatted
            // with 12.
            TitleDisplay = isPL ? string.Format(App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("RepaymentDetail", "RepaymentDetail_PL_Title_V2"), contract.InitialPostponement) : string.Format(title, contract.InitialDuration);
        }
        // Both the back and close buttons are turned off for this page.
        var titledto = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = TitleDisplay,
        };
       
        BindingContext = new VMRepaymentDetail(Navigation, this, contract, titledto);
	}
}
