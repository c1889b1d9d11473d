/*
 * First screen of the TCC flow. The user picks an amount on a slider bounded by the account's
 * TransfertComptantCreditOffer, and two labels show the chosen amount and what remains of the
 * offer's maximum. The constructor builds the slider and wires the Continue command, the slider's
 * change event and the page's Appearing event. Translations, and therefore all label text, arrive
 * only when the page appears. Continue tags the action and preloads the INeedMoneyTCCStep1
 * translations. It then asks IINeedMoneyService for a step-1 simulation of the chosen amount and
 * pushes either the Step1 view or a generic error screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC
{
    public class VMStep0 : PageViewModel
    {
        IRevolvingAccountService mRevolvingAccountService;
        RevolvingAccount mRevolvingAccount;
        string mOfferType;
        AccountOffer mAccountOffer;

        /// <summary>
        /// Null until LoadTranslationsAsync completes, so every reader must run after the first
        /// appearance or check for null first.
        /// </summary>
        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public string mAmountString;
        public string AmountString
        {
            get
            {
                return mAmountString;
            }
            set
            {
                SetProperty(ref mAmountString, value);
            }
        }

        public string mRepaymentString1;
        public string RepaymentString1
        {
            get
            {
                return mRepaymentString1;
            }
            set
            {
                SetProperty(ref mRepaymentString1, value);
            }
        }
        public string mRepaymentString2;
        public string RepaymentString2
        {
            get
            {
                return mRepaymentString2;
            }
            set
            {
                SetProperty(ref mRepaymentString2, value);
            }
        }
        VMSliderWithBubble mVMSliderWithBubble;
        public VMSliderWithBubble VMSliderWithBubble
        {
            get
            {
                return mVMSliderWithBubble;
            }
            set
            {
                SetProperty(ref mVMSliderWithBubble, value);
            }
        }


        public string mAmountChosen;

        public string mAmountRemaining;

        ICommand mContinueCommand;
        public ICommand ContinueCommand
        {
            get
            {
                return mContinueCommand;
            }
            set
            {
                SetProperty(ref mContinueCommand, value);
            }
        }

        public VMStep0(INavigation navigation, Page page, RevolvingAccount account, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
                IsBusy = true;
                mOfferType = "tcc";
                // Every amount on this screen comes from this offer: its MaximumPossibleAmount
                // feeds the labels, and its "simulate" link supplies the Guid sent on Continue.
                mAccountOffer = account.TransfertComptantCreditOffer;

                mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
                mRevolvingAccount = account;
                // The slider is built from the offer in "amount" mode with the account's currency
                // symbol. Its AmountDesiredValue is the one source of the chosen amount for the
                // labels and for the request.
                VMSliderWithBubble = new VMSliderWithBubble(mAccountOffer, "amount", mRevolvingAccount.CurrencySymbol, true);

                // SetCommands must run after the slider exists, because it subscribes to the
                // slider's ValueOfSliderChanged event.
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
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });

            VMSliderWithBubble.ValueOfSliderChanged += VMSliderWithBubble_ValueOfSliderChanged;

        }
        /// <summary>
        /// Reads Translations, which is filled only when the page appears; a slider event fired
        /// before that is skipped, and LoadTranslationsAsync then fills both labels.
        /// </summary>
        void VMSliderWithBubble_ValueOfSliderChanged(object sender, System.EventArgs e)
        {
            if (Translations == null)
                return;

            // Example: a slider value of 1200 is formatted with "N2" under fr-FR, giving 1 200,00
            // with a space-like group separator and a comma decimal. A space and the currency
            // symbol are then appended before the text is placed in the translated template.
            RepaymentString1 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_2"], VMSliderWithBubble.AmountDesiredValue.ToString("N2", new CultureInfo("fr-FR")) + " " +mRevolvingAccount.CurrencySymbol);
            // The remaining amount is the offer maximum minus the slider value. For example, 3000
            // - 1200 gives 1 800,00 followed by the currency symbol.
            RepaymentString2 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_4"], (mAccountOffer.MaximumPossibleAmount - VMSliderWithBubble.AmountDesiredValue).ToString("N2", new CultureInfo("fr-FR"))+ " " + mRevolvingAccount.CurrencySymbol);
        }

        void SetEventHandlers(Page page)
        {
            // The handler re-runs on every appearance, so translations and labels are reloaded
            // whenever the page comes back into view.
            page.Appearing += async (s, e) =>
            {
                await OnAppearingAsync();
            };
        }

        async Task OnAppearingAsync()
        {
                // The loader covers only the translation fetch, and the label text stays unset
                // until that fetch finishes.
                await ShowLoaderAsync();

                await LoadTranslationsAsync();

                await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep0");

            // All three labels are set here rather than waiting for a slider event, so they show
            // the slider's initial value as soon as translations arrive. AmountString uses the
            // offer maximum and is not touched again.
            AmountString = string.Format(Translations["INeedMoneyTCCStep0_Label_Amount"], mAccountOffer.MaximumPossibleAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol);
            RepaymentString1 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_2"], VMSliderWithBubble.AmountDesiredValue.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol);
            RepaymentString2 = string.Format(Translations["INeedMoneyTCCStep0_Label_Repayment_v2_4"], (mAccountOffer.MaximumPossibleAmount-VMSliderWithBubble.AmountDesiredValue).ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol);
        }

        async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP0_CONTINUE_TAG, GestureAction.Navigate, "continuer");
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            // The step-1 translations are fetched here, before the loader is shown, and handed
            // directly to the Step1 view. Its view model indexes them in its constructor.
            var translations = await translationService.GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep1");
            await ShowLoaderAsync();
            var services = App.CurrentApp.Handler.MauiContext.Services;
            var iNeedMoneyService = services.GetService<IINeedMoneyService>();
            // The request carries the slider amount and the Guid of the offer link whose Rel is
            // "simulate". Step 2 repeats the same link lookup.
            var request = new Model.Web.Products.GetINeedMoneyTCCStep1Request
            {
                Amount = VMSliderWithBubble.AmountDesiredValue,
                Guid = mAccountOffer.Links.FirstOrDefault(x => x.Rel == "simulate").Guid,
            };
            var res = await iNeedMoneyService.GetINeedMoneyTCCStep1(request);
            await HideLoaderAsync();
            // The flow moves forward only when a response came back with a header marked
            // IsSuccess. A null response, a null header or a failed header all lead to the error
            // screen. The loader is already hidden before either push.
            if (res != null && res.Header != null && res.Header.IsSuccess)
                await Navigation.PushAsync(new Views.INeedMoney.TCC.Step1(mRevolvingAccount, VMSliderWithBubble.AmountDesiredValue, res.Simulation, translations));
            else
                await Navigation.PushAsync(new Views.INeedMoney.General.ErrorScreen());
        }
    }
}
