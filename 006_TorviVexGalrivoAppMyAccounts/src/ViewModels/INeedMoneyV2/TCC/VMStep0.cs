/*
 * View model for the first step of the TCC flow. It builds an amount slider from the account's
 * TransfertComptantCreditOffer and loads this page's translations each time the page appears. It
 * then keeps two repayment strings in step with the slider value. On continue it sends a tracking
 * tag and preloads the step-one translations. It then asks the INeedMoney service for a simulation
 * of the chosen amount and pushes Step1 with the result, or ErrorScreen when the call fails. The
 * repayment strings stay empty until the Appearing event has loaded Translations, because the
 * slider handler returns early while the dictionary is null.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC
{
	public class VMStep0 : PageViewModel
	{
        public string mAmountChosen;
        public string mAmountRemaining;
        RevolvingAccount _revolvingAccount;
        Dictionary<string, string> _translations;
        public FormattedString _amountString;
        public string _repaymentString1;
        public string _repaymentString2;
        VMSliderWithBubble _vmSliderWithBubble;
        AccountOffer _accountOffer;
        ICommand _continueCommand;

        public VMStep0(INavigation navigation, Page page, RevolvingAccount account, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            // The offer is the single source for both the slider range and the "remaining" figure,
            // which is MaximumPossibleAmount minus the chosen amount.
            _accountOffer = account.TransfertComptantCreditOffer;
            _revolvingAccount = account;

            // The slider must exist before SetCommands runs, because SetCommands subscribes to its
            // ValueOfSliderChanged event and would dereference null otherwise.
            VMSliderWithBubble = new VMSliderWithBubble(_accountOffer, "amount", _revolvingAccount.CurrencySymbol, true);

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP0_TAG);
        }

        void SetCommands()
        {
            ContinueCommand = new Command(async () =>{
                await ExecuteContinueAsync();
            });

            VMSliderWithBubble.ValueOfSliderChanged += VMSliderWithBubble_ValueOfSliderChanged;
        }

        /// <summary>
        /// Recomputes both repayment strings after every slider move. Example: with
        /// MaximumPossibleAmount 3000 and a chosen value of 1200, RepaymentString1 receives 1200
        /// formatted as "1 200,00" plus the currency symbol, and RepaymentString2 receives 3000 −
        /// 1200 = 1800 as "1 800,00".
        /// </summary>
        private void VMSliderWithBubble_ValueOfSliderChanged(object sender, EventArgs e)
        {
            // Translations is null until LoadTranslationsAsync finishes, and indexing it before
            // then would throw, so slider moves made before that point produce no text.
            if (Translations == null)
                return;

            // Numbers are always formatted with fr-FR rules (comma decimal separator, two
            // decimals), whatever the device culture is.
            RepaymentString1 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_2"], VMSliderWithBubble.AmountDesiredValue.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol);
            RepaymentString2 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_4"], (_accountOffer.MaximumPossibleAmount - VMSliderWithBubble.AmountDesiredValue).ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol);
        }

        private void SetEventHandlers(Page page)
        {
            // This runs on every appearance, including a return from later steps, so the
            // translations and strings are reloaded each time.
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep0");

            AmountString = string.Format(Translations["INeedMoneyTCCStep0_Label_AmountV2"], _accountOffer.MaximumPossibleAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol).ToFormattedString();

            // The same two strings as the slider handler are computed here so that they show the
            // initial slider value before the user moves it.
            RepaymentString1 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_2"], VMSliderWithBubble.AmountDesiredValue.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol);
            RepaymentString2 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_4"], (_accountOffer.MaximumPossibleAmount - VMSliderWithBubble.AmountDesiredValue).ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol);
        }

        private async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP0_CONTINUE_TAG , GestureAction.Navigate, "continuer");

            // This local shadows the field of the same name, so the page's own Translations stays
            // unchanged. The step-one dictionary is handed to Step1, which formats its texts in
            // its constructor.
            var _translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep1");
            await ShowLoaderAsync();

            // The offer must carry a link whose Rel is "simulate". The Guid of the first such link
            // identifies the offer to the simulation call.
            var _res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyTCCStep1(new GetINeedMoneyTCCStep1Request()
            {
                Amount = VMSliderWithBubble.AmountDesiredValue,
                Guid = _accountOffer.Links.Where(x => x.Rel == "simulate").FirstOrDefault().Guid
            });

            await HideLoaderAsync();

            // A response only counts as success when it, its Header and Header.IsSuccess are all
            // present and true; any other outcome leads to ErrorScreen.
            if (_res != null && _res.Header != null && _res.Header.IsSuccess) { 
                await Navigation.PushAsync(new Step1(_revolvingAccount, VMSliderWithBubble.AmountDesiredValue, _res.Simulation, _translations));
            }
            else {
                await Navigation.PushAsync(new ErrorScreen());
            }
        }

		public Dictionary<string, string> Translations{
            get => _translations;
            set => SetProperty(ref _translations, value );
        }

        public FormattedString AmountString {
            get => _amountString;
            set => SetProperty(ref _amountString, value);
        }

        public string RepaymentString1 {
            get => _repaymentString1;
            set => SetProperty(ref _repaymentString1, value);
        }

        public string RepaymentString2 {
            get => _repaymentString2;
            set => SetProperty(ref _repaymentString2, value);
        }

        public VMSliderWithBubble VMSliderWithBubble {
            get => _vmSliderWithBubble;
            set => SetProperty(ref _vmSliderWithBubble, value);
        }

        public ICommand ContinueCommand {
            get => _continueCommand;
            set => SetProperty(ref _continueCommand, value);
        }
    }
}
