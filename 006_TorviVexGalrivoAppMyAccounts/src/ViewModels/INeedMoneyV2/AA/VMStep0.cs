/*
 * Backs the first page of the AA cash-advance request. It holds the account, a slider view model
 * built from the account's AvanceArgentOffer, and two navigation commands. Each time the page
 * appears, it loads the page translations. When the caller asked for the need-more link and the
 * account has a TCC offer, it also builds the label giving that offer's maximum. Continue hands
 * the slider's current value to the AA Step1 page, and the need-more command opens TCC Step0 with
 * the same account. Both commands send a tracking event before they navigate.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.AA
{
    /// <summary>
    /// Amount step of the AA flow: the customer picks an amount on a slider bounded by the
    /// account's AvanceArgentOffer, then goes on to Step1 with it. When the caller allows it, a link
    /// opens the cash-transfer (TCC) flow for a larger amount.
    /// </summary>
    public class VMStep0 : PageViewModel
    {
        /// <summary>
        /// Account given by the caller; both commands pass it unchanged to the next page.
        /// </summary>
        private RevolvingAccount mRevolvingAccount;
        private Dictionary<string, string> mTranslations;
        private VMSliderWithBubble mVMSliderWithBubble;
        private FormattedString mMoreAvailableLabel;

        /// <summary>
        /// showNeedMore only sets IsNeedMoreVisible, which OnAppearingAsync reads on every
        /// appearance to decide whether to build the label.
        /// </summary>
        public VMStep0(INavigation navigation, Page page, bool showNeedMore, RevolvingAccount account, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mRevolvingAccount = account;
            IsNeedMoreVisible = showNeedMore;
            VMSliderWithBubble = new VMSliderWithBubble(account.AvanceArgentOffer, "amount", account.CurrencySymbol, true);
            ContinueCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_AASTEP0_CONTINUE_TAG, GestureAction.Navigate, "continuer");
                // The slider value is read when the command runs, so Step1 gets whatever amount
                // the customer last chose.
                await Navigation.PushAsync(new Views.INeedMoneyV2.AA.Step1(mRevolvingAccount, VMSliderWithBubble.AmountDesiredValue));
            });
            NeedMoreCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_AASTEP0_NEEDMORE_TAG, GestureAction.Navigate, "besoin-plus");
                await Navigation.PushAsync(new Views.INeedMoneyV2.TCC.Step0(mRevolvingAccount));
            });
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.INEEDMONEY_AASTEP0_TAG);
            // The handler stays attached for the page's lifetime, so translations are fetched
            // again each time the page appears, including on return from Step1.
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyAAStep0");
            // Tells how much more a cash transfer (TCC) offers, the flow the demand link opens.
            if (IsNeedMoreVisible && mRevolvingAccount.TransfertComptantCreditOffer != null && Translations.TryGetValue("INeedMoneyAAStep0_Label_MoreAvailable", out var moreAvailable))
            {
                // A maximum of 1500 with a € symbol becomes 1 500,00 € under fr-FR N2 formatting,
                // and string.Format puts it at the translation's {0}. ToFormattedString turns the
                // text into the bindable FormattedString.
                MoreAvailableLabel = string.Format(moreAvailable, mRevolvingAccount.TransfertComptantCreditOffer.MaximumPossibleAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol).ToFormattedString();
            }
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public VMSliderWithBubble VMSliderWithBubble
        {
            get => mVMSliderWithBubble;
            set => SetProperty(ref mVMSliderWithBubble, value);
        }

        public FormattedString MoreAvailableLabel
        {
            get => mMoreAvailableLabel;
            set => SetProperty(ref mMoreAvailableLabel, value);
        }

        /// <summary>
        /// Set only in the constructor. As an auto-property it raises no change notification, so
        /// bindings see the value they first read.
        /// </summary>
        public bool IsNeedMoreVisible { get; set; }

        public ICommand ContinueCommand { get; set; }

        public ICommand NeedMoreCommand { get; set; }
    }
}
