/*
 * Sets up the first page of the TransferPlus flow. The constructor builds a translated title bar
 * and hands it, with the contract, account, offer data, navigation and slider, to a VMStep1
 * binding context. It also makes taps on the two amount pickers' gesture areas reopen those
 * pickers.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

public partial class Step1
{
    public Step1(TorviVex.Galrivo.App.MyAccounts.Model.Contracts.Contract contract, RevolvingAccount account, string offerType, TorviVex.Galrivo.App.MyAccounts.Model.Accounts.AccountOffer accountOffer)
    {
        // Must run first, because it creates the named XAML elements (AmountSlider, the pickers
        // and the tap recognizers) used below.
        InitializeComponent();

        var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

        TitleBarDTO titleBar = new() { HasBackButton = true, HasCloseButton = true };
        titleBar.PageTranslation = translationService.GetTranslation("TransferPlusStep1", "TransferPlusStep1_Title");
        // Abandoning pushes the detail page for the session's current contract, not for the
        // contract passed to this constructor.
        titleBar.AbandonCallback = async () => await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null));

        BindingContext = new VMStep1(Navigation, this, contract, account, offerType, accountOffer, AmountSlider, titleBar);

        DesiredAmountPickerTG.Tapped += (sender, e) =>
        {
            // Unfocusing before focusing lets a tap reopen a picker that already has focus.
            Device.BeginInvokeOnMainThread(() =>
            {
                DesiredAmountPicker.Unfocus();
                DesiredAmountPicker.Focus();
            });
        };

        MonthlyAmountPickerTG.Tapped += (sender, e) =>
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MonthlyAmountPicker.Unfocus();
                MonthlyAmountPicker.Focus();
            });
        };
    }

    /// <summary>
    /// Same refocus as the constructor's handler, but run directly on the calling thread.
    /// </summary>
    private void DesiredAmountPickerTG_Tapped(object sender, TappedEventArgs e)
    {
        DesiredAmountPicker.Unfocus();
        DesiredAmountPicker.Focus();
    }

    private void MonthlyAmountPickerTG_Tapped(object sender, TappedEventArgs e)
    {
        MonthlyAmountPicker.Unfocus();
        MonthlyAmountPicker.Focus();
    }
}
