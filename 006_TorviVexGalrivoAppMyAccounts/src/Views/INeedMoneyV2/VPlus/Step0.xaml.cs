/*
 * Builds the first page of this flow: it loads the XAML, prepares a title bar whose title text
 * comes from the translation service resolved from the app's services, and binds the page to a
 * VMStep0 built from the constructor arguments and that title bar.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus;

public partial class Step0 : ContentPage
{
    public Step0(bool showNeedMore, RevolvingAccount account, string offerType, AccountOffer accountOffer)
    {
        // Runs first so the XAML-declared elements exist before the binding context is set.
        InitializeComponent();

        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("INeedMoneyVPlusStep0", "INeedMoneyVPlusStep0_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Closing shows this bottom sheet rather than leaving the page directly.
                var dropoutBottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                await dropoutBottomSheet.ShowAsync(true);
            }
        };

        // The page and its Navigation are handed to the view model.
        BindingContext = new VMStep0(Navigation, this, showNeedMore, account, offerType, accountOffer, titleBarDTO);
    }
}
