/*
 * Builds the first cash-advance step page: a title bar with back and close buttons, whose abandon
 * action pushes the account detail page for the session's current contract, and a view model given
 * navigation, the page, the offer, the amount slider, the title bar and the rate scale code.
 * Tapping the amount picker area refocuses the picker so its dialog opens.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Step1 : ContentPage
{
    public Step1(AccountOffer advanceArgentOffer, string rateScaleCode)
    {
        InitializeComponent();

        //Title & Back button Bar
        PageViewModel.TitleBarDTO titleBarDto = new()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("CashAdvanceStep1", "CashAdvanceStep1_Title"),
            AbandonCallback = async () =>
            {
                await Navigation.PushAsync(new AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentContract, null));
            }
        };

        // The slider control itself goes to the view model, so this must follow
        // InitializeComponent, which creates it.
        BindingContext = new VMStep1(Navigation, this, advanceArgentOffer, AmountSlider, titleBarDto, rateScaleCode);

        // Forcing picker dialog to raise.
        DesiredAmountPickerTG.Tapped += (sender, e) => {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Unfocusing first lets the next Focus call raise the dialog even when the picker
                // already holds focus.
                DesiredAmountPicker.Unfocus();
                DesiredAmountPicker.Focus();
            });
        };
    }

    #region Event Handler

    // Forcing picker dialog to raise.
    private void DesiredAmountPickerTG_Tapped(object sender, TappedEventArgs e)
    {
        // Same refocus as the constructor's tap lambda, but run directly rather than queued on the
        // main thread.
        DesiredAmountPicker.Unfocus();
        DesiredAmountPicker.Focus();
    }

    #endregion
}
