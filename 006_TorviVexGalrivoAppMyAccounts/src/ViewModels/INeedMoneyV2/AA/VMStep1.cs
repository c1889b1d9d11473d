/*
 * Backs the AA offer page that follows the amount choice. It keeps the account and the requested
 * amount. Each time the page appears, it fetches the legal mentions for the account's rate scale
 * and the page translations, then builds the top and amount messages. The how-it-works and
 * legal-mentions commands open bottom sheets that reuse the legal mentions fetched on appearance,
 * so they have no text until that call has succeeded once. Continue passes the account and the
 * same amount to Step2.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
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
    /// Cash-advance offer step: shows the requested amount, the advance's advantages and legal
    /// mentions, and goes on to the simulation (Step2), which simulates the amount itself.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private RevolvingAccount mRevolvingAccount;
        /// <summary>
        /// Amount chosen on Step0. It never changes here; it is shown in both messages and
        /// forwarded to Step2.
        /// </summary>
        private double mAmountRequested;
        /// <summary>
        /// Null until an appearance gets a successful response. A later failed call leaves the text
        /// from an earlier success in place.
        /// </summary>
        private string mLegalMentions;
        private Dictionary<string, string> mTranslations;
        private FormattedString mAmountMessage;
        private FormattedString mTopMessage;

        public VMStep1(INavigation navigation, Page page, RevolvingAccount account, double requestedAmount, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mRevolvingAccount = account;
            mAmountRequested = requestedAmount;
            ContinueCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_AASTEP1_CONTINUE_TAG, GestureAction.Navigate, "detail-simu");
                await Navigation.PushAsync(new Step2(mRevolvingAccount, mAmountRequested));
            });
            HowItWorksCommand = new Command(async () => await ExecuteHowItWorksAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.INEEDMONEY_AASTEP1_TAG);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // The request carries only the account's rate scale code, and only LegalMentions is
            // read from the response.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyAAStep1(new GetINeedMoneyAAStep1Request
            {
                RateScaleCode = mRevolvingAccount.RateScaleCode
            });
            // A null response, a null header or a false IsSuccess is ignored here, and the page
            // still loads its translations and messages.
            if (response?.Header != null && response.Header.IsSuccess)
            {
                mLegalMentions = response.LegalMentions;
            }
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyAAStep1");
            // Formatted once for both messages. For example, 250 gives 250,00 followed by a space
            // and the currency symbol.
            var amount = mAmountRequested.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
            // Both keys must be in the dictionary, because the indexer throws KeyNotFoundException
            // on a missing key instead of skipping the message.
            TopMessage = string.Format(Translations["INeedMoneyAAStep1_Label_AmountTop"], amount).ToFormattedString();
            AmountMessage = string.Format(Translations["INeedMoneyAAStep1_Label_AmountV2"], amount).ToFormattedString();
            await HideLoaderAsync();
        }

        private async Task ExecuteHowItWorksAsync()
        {
            await ShowLoaderAsync();
            // The advantages translations are fetched on every tap under the loader. The loader is
            // hidden before the sheet is shown.
            var aaTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("CashAdvanceAdvantages");
            await HideLoaderAsync();
            await new Views.Account.CashAdvance.AdvantageBottomSheet(aaTranslations, mLegalMentions).ShowAsync(true);
        }

        private async Task ExecuteShowLegalMentions()
        {
            // The sheet's text is built by StringOperations.BuildLegalMentionsAsync from the "AA"
            // key and the mentions fetched on appearance.
            await new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("AA", mLegalMentions)).ShowAsync(true);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public FormattedString AmountMessage
        {
            get => mAmountMessage;
            set => SetProperty(ref mAmountMessage, value);
        }

        public FormattedString TopMessage
        {
            get => mTopMessage;
            set => SetProperty(ref mTopMessage, value);
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand HowItWorksCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
    }
}
