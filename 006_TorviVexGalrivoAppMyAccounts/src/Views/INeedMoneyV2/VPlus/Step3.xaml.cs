/*
 * Sets up the third step page of this flow: it builds a title bar whose close button opens a
 * dropout bottom sheet, then passes the account, offer details, both amounts and that title bar to
 * a VMStep3 view model, which becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step3 : ContentPage
{
   public Step3(RevolvingAccount account, string offerType, Model.Accounts.AccountOffer accountOffer, double requestedAmount, double amoutToBePaied)
   {
      InitializeComponent();

      // Taken from the running app's service container, because the constructor does not receive
      // it.
      var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
      var titleBar = new TitleBarDTO
      {
         HasBackButton = true,
         HasCloseButton = true,
         PageTranslation = translationService.GetTranslation("INeedMoneyVPlusStep3", "INeedMoneyVPlusStep3_Label_Title"),
         CloseButtonCallback = async () =>
         {
            // Runs only when the close button is tapped, using this page's Navigation.
            var dropout = new DropoutNeedMoneyBottomSheet(Navigation, false);
            await dropout.ShowAsync(true);
         }  
      };
      
      // The view model also receives the page itself.
      var viewModel = new VMStep3(Navigation, this, account, offerType, accountOffer, requestedAmount, amoutToBePaied,titleBar);
      BindingContext = viewModel;
   }
}
