/*
 * Sets up the first step of a money-request flow. It loads the XAML, builds a title bar with back
 * and close buttons and a translated title, and then creates a VMStep0 view model from the page's
 * navigation, the page, the constructor arguments and that title bar.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.HowMuch;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.HowMuch;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step0
{
	public Step0(bool showNeedMore, RevolvingAccount account, string offerType)
	{
		// The XAML elements are loaded before the binding context is assigned below.
		InitializeComponent();

        var vmTitleBar = new TitleBarDTO
        {
            HasBackButton = true, HasCloseButton = true, 
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep0", "INeedMoneyVPlusStep0_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Closing the page shows a dropout bottom sheet instead of leaving directly.
                var bottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);

                await bottomSheet.ShowAsync(true);
            },
        };

        BindingContext = new VMStep0(Navigation, this, showNeedMore, account, offerType, vmTitleBar);
    }
}
