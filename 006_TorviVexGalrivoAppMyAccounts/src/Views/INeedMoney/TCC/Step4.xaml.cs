/*
 * Sets up the fourth step page: after loading the XAML, it builds a title bar with back and close
 * buttons and a translated title, then makes a VMStep4 built from that title bar, this page and
 * its navigation the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

public partial class Step4 : ContentPage
{
    public Step4()
    {
        InitializeComponent();

        // non XAML element binding
        PageViewModel.TitleBarDTO VMTitleBar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp
              .Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyTCCStep4", "INeedMoneyTCCStep4_Label_Title")
        };

        // The title text is fetched once, when the page is constructed.
        BindingContext = new VMStep4(this.Navigation, this, VMTitleBar);
    }
}
