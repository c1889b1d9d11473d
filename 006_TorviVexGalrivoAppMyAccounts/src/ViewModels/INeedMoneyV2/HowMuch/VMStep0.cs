/*
 * Backs the amount page used when an account has both a cash-advance offer and a transfer offer.
 * The constructor picks the transfer offer from the offer type and builds the slider from it.
 * Continuing asks the service to simulate both offers for the chosen amount in one call. On
 * success it opens StepChoice with both simulations, and otherwise it opens the general error
 * screen. Each appearance reloads the translations and, when allowed and a TCC offer exists, the
 * label giving the TCC maximum. The offer type travels unchanged to the service and to StepChoice.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.HowMuch
{
    /// <summary>
    /// "How much" step, for an account with both a cash-advance and a transfer offer: the customer
    /// picks an amount on a slider bounded by the transfer offer; continuing simulates both offers
    /// for it and opens the choice between them. When the caller allows it, a link opens the
    /// cash-transfer (TCC) flow for a larger amount.
    /// </summary>
    public class VMStep0 : PageViewModel
    {
        private RevolvingAccount mRevolvingAccount;
        /// <summary>
        /// Offer type given by the caller. It selects the transfer offer and is also sent with the
        /// simulation request.
        /// </summary>
        private string mOfferType;
        /// <summary>
        /// Transfer offer fixed in the constructor. It bounds the slider and supplies the transfer
        /// simulation link.
        /// </summary>
        private AccountOffer mTransferOffer;
        private Dictionary<string, string> mTranslations;
        private VMSliderWithBubble mVMSliderWithBubble;
        private FormattedString mMoreAvailableLabel;

        public VMStep0(INavigation navigation, Page page, bool showNeedMore, RevolvingAccount account, string offerType, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mRevolvingAccount = account;
            mOfferType = offerType;
            // The transfer offer is the N-times one when the offer type names it, as in the
            // choice step that follows.
            mTransferOffer = offerType.Contains("vnf") ? account.VirementNFoisOffer : account.VirementPlusRegularOffer;
            IsNeedMoreVisible = showNeedMore;
            VMSliderWithBubble = new VMSliderWithBubble(mTransferOffer, "amount", account.CurrencySymbol, true);
            ContinueCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_HOWMUCHSTEP0_CONTINUE_TAG, GestureAction.Navigate, "continuer");
                await ExecuteContinueAsync();
            });
            NeedMoreCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_HOWMUCHSTEP0_NEEDMORE_TAG, GestureAction.Navigate, "besoin-plus");
                await Navigation.PushAsync(new Views.INeedMoneyV2.TCC.Step0(mRevolvingAccount));
            });
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.INEEDMONEY_HOWMUCHSTEP0_TAG);
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            await ShowLoaderAsync();
            // The amount is read once, so the request and StepChoice get the same value even if
            // the slider moves while the call is pending.
            var amount = VMSliderWithBubble.AmountDesiredValue;
            // One call simulates both offers. Each guid comes from the first link whose Rel is
            // "simulate", or is null when there is none. The null-conditional on AvanceArgentOffer
            // lets an account without that offer send a null AAGuid. mTransferOffer and its Links
            // are dereferenced directly and must be set.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyHowMuchStepChoice(new GetINeedMoneyHowMuchStepChoiceRequest
            {
                AAGuid = mRevolvingAccount.AvanceArgentOffer?.Links.FirstOrDefault(l => l.Rel == "simulate")?.Guid,
                VPlusGuid = mTransferOffer.Links.FirstOrDefault(l => l.Rel == "simulate")?.Guid,
                OfferType = mOfferType,
                Amount = amount
            });
            // The loader is hidden before either push, so it is gone whichever page comes next.
            await HideLoaderAsync();
            // A null response, a null header and a false IsSuccess all lead to the error screen,
            // and the call is not retried.
            if (response?.Header != null && response.Header.IsSuccess)
            {
                // StepChoice receives the offer type, the amount read above and both simulations
                // straight from the response.
                await Navigation.PushAsync(new Views.INeedMoneyV2.HowMuch.StepChoice(mRevolvingAccount, mOfferType, amount, response.AASimulation, response.VPlusSimulation));
            }
            else
            {
                await Navigation.PushAsync(new Views.INeedMoneyV2.General.ErrorScreen());
            }
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // This page reuses the VPlus Step0 translation page and its keys.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep0");
            // Tells how much more a cash transfer (TCC) offers, the flow the demand link opens.
            if (IsNeedMoreVisible && mRevolvingAccount.TransfertComptantCreditOffer != null && Translations.TryGetValue("INeedMoneyVPlusStep0_Label_MoreAvailable", out var moreAvailable))
            {
                // The TCC maximum is formatted the fr-FR N2 way with the currency symbol appended.
                // For example, 3000 gives 3 000,00 €, which fills the translation's {0}.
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

        public bool IsNeedMoreVisible { get; set; }

        public ICommand ContinueCommand { get; set; }

        public ICommand NeedMoreCommand { get; set; }
    }
}
