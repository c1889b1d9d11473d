/*
 * Runs the first page of a transfer flow. The constructor builds a title bar whose abandon action
 * opens the detail page for the session's current contract, then binds a VMStep1 given the offer,
 * rate scale code, slider, amount entry and title bar. Typing in the amount entry is debounced so
 * that the entry loses focus once input pauses.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Microsoft.Extensions.DependencyInjection;
using System.Linq.Expressions;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Step1 : ContentPage
{
    System.Threading.Timer timer;
    /// <summary>
    /// Milliseconds without a text change before the amount entry is unfocused.
    /// </summary>
    const int TextChangedBuffer = 1500;

    public Step1(AccountOffer TCCOffer, string rateScaleCode)
	{
        InitializeComponent();

        TitleBarDTO TitleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("TCCStep1", "TCCStep1_Title"),
            AbandonCallback = async () =>
            {
                await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null));
            }
        };

        this.BindingContext = new VMStep1(this.Navigation, this, TCCOffer, DurationSlider, customTransferValueEntry, TitleBarDTO, rateScaleCode);
    }

    private void DurationPickerTG_Tapped(object sender, EventArgs e)
    {   
        // Force external tap on Picker, needed for IOS.
        DurationPicker.Unfocus();
        DurationPicker.Focus();
    }

    private void customTransferValueEntry_TextChanged(object sender, TextChangedEventArgs e)
    {
        Entry entry = (Entry)sender;

        if (timer == null)
            timer = new System.Threading.Timer((state) =>
            {
                Dispatcher.Dispatch(() =>
                {
                    customTransferValueEntry.Unfocus();
                });
            });

        // Each change restarts a single 1500 ms countdown, and the period of -1 stops it from
        // repeating. With keystrokes at 0 ms and 800 ms, for example, the unfocus fires once, at
        // 2300 ms.
        timer.Change(TextChangedBuffer, -1);
    }
}
