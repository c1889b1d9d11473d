/*
 * Builds a page from its XAML and binds it to a VMStep3 view model. The view model receives the
 * account, requested amount, duration and simulation passed in, plus a title bar set up with back
 * and close buttons and a translated title.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;

using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step3 : Microsoft.Maui.Controls.ContentPage
{
    public Step3(
        RevolvingAccount account,
        double requestedAmount,
        int duration,
        SimulationVNF simVNF)
    {
        InitializeComponent();

        // The title text is looked up through the app's service container when the page is
        // created, using a page key and a label key.
        ViewModels.Common.PageViewModel.TitleBarDTO dto = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVNFStep3", "INeedMoneyVNFStep3_Label_Title")
        };

        // The page passes itself and its Navigation along with the data, making the view model the
        // source for the XAML bindings.
        base.BindingContext = new VMStep3(this.Navigation,
                                          this,
                                          account,
                                          requestedAmount, 
                                          duration, 
                                          simVNF,
                                          dto
                                 );


    }
}
