/*
 * Builds a page whose binding context is a VMStep0 that receives the page's navigation, the page
 * itself, the caller's flag and account, and a title bar with back and close buttons and a
 * translated title.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.AA;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA;

public partial class Step0 : ContentPage
{
 public Step0(bool showNeedMore, RevolvingAccount account)
 {
  InitializeComponent();

  PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO()
  {
   HasBackButton = true,
   HasCloseButton = true,
   PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyAAStep0", "INeedMoneyAAStep0_Label_Title"),
  };

  BindingContext = new VMStep0(Navigation, this, showNeedMore, account, titleBarDTO);
 }
}
