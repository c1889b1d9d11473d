/*
 * Builds an error page that binds to a view model given its navigation, the page itself, and a
 * title bar with back and close buttons and a translated title.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;

public partial class ErrorScreen : ContentPage
{
    public ErrorScreen()
	{
		InitializeComponent();

        TitleBarDTO vmTitleBar = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyErrorScreen", "INeedMoneyErrorScreen_Label_Title"),
        };

        this.BindingContext = new VMErrorScreen(Navigation, this, vmTitleBar);
    }    
}
