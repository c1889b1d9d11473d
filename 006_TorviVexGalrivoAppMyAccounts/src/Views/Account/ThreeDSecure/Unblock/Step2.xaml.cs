/*
 * Code-behind for the second unblock step page, which builds a title bar with a back button and a
 * translated title, then passes the navigation, the page, the chosen card and the OTP reference
 * code to its view model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;

public partial class Step2 
{
    public Step2(Card selectedCard, string otpReferenceCode)
    {
        InitializeComponent();
        // The translation service is resolved from the running app's MAUI service container, not
        // injected through the constructor.
        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ThreeDSecureUnblockStep2", "ThreeDSecureUnblockStep2_Title")
        };

        BindingContext = new VMStep2(Navigation, this, selectedCard, otpReferenceCode, titleBarDTO);
    }
}
