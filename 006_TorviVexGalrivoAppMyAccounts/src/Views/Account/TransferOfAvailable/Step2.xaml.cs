/*
 * Second step of the transfer-of-available flow: the page builds its title bar settings and hands
 * them, with the account, the increase flag, the rate scale code and its own slider, to VMStep2 as
 * the binding context. A tap handler reopens the amount picker.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable
{
    public partial class Step2 : ContentPage
    {
        public Step2(RevolvingAccount account, bool isIncrease, bool isFromVPlus, string rateScaleCode)
        {
            InitializeComponent();

            // Abandoning the flow pushes the Detail page for the session's current contract rather
            // than popping back through the earlier steps.
            var titleBarDto = new PageViewModel.TitleBarDTO()
            {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = App.CurrentApp.Handler!.MauiContext!.Services.GetService<ITranslationService>()
                    !.GetTranslation("TransferOfAvailableStep2", "TransferOfAvailableStep2_Title"),
                AbandonCallback = async () => { await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>()!.CurrentContract, null)); }
            };

            // This must follow InitializeComponent, which creates AmountDesiredSlider.
            BindingContext = new VMStep2(Navigation, this, account, isIncrease, AmountDesiredSlider, titleBarDto, isFromVPlus, rateScaleCode);
        }

        private void AmountDesiredPickerTG_Tapped(object sender, EventArgs e)
        {
            // Unfocusing first lets the following Focus call open the picker again even when it
            // already has focus.
            AmountDesiredPicker.Unfocus();
            AmountDesiredPicker.Focus();
        }
    }
}
