/*
 * Builds the first page of a money request on a revolving account. It loads the XAML layout, sets
 * up a title bar with back and close buttons and a translated title, and gives VMStep1 the
 * account, the requested amount and that title bar as the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.AA;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;

using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA;

public partial class Step1
{
    public Step1(RevolvingAccount account, double requestedAmount)
    {
        InitializeComponent();

        TitleBarDTO titleBarDTO = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyAAStep1", "INeedMoneyAAStep1_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Close does not leave the page directly; it shows the dropout bottom sheet
                // instead.
                DropoutNeedMoneyBottomSheet dropoutBS = new(Navigation, false);
                await dropoutBS.ShowAsync(true);
            }
        };

        // The view model gets this page's Navigation and the page itself.
        BindingContext = new VMStep1(Navigation, this, account, requestedAmount, titleBarDTO);
    }
}
