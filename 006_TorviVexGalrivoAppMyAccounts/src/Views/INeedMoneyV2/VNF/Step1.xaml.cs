/*
 * Sets up the first page of a revolving-account money request: it builds a title bar with back and
 * close buttons and a translated title, then passes it to a view model along with the account and
 * requested amount.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using ScrollView = Microsoft.Maui.Controls.ScrollView;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VNF;
public partial class Step1 : ContentPage
{
	public Step1(RevolvingAccount account,double amountRequested)
	{
        InitializeComponent();

        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO()
        {
           HasBackButton = true,
           HasCloseButton = true,
           PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVNFStep1", "INeedMoneyVNFStep1_Label_Title"),
           CloseButtonCallback = async () =>
           {
               // Closing opens a dropout bottom sheet instead of leaving the page directly.
               var dropoutBottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
               await dropoutBottomSheet.ShowAsync(true);
           }
        };

	   // The view model becomes the binding context only after the title bar is fully built.
	   BindingContext = new VMStep1(Navigation, this, account, amountRequested, titleBarDTO);

	}
}
