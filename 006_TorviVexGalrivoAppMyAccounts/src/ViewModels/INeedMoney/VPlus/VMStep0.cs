/*
 * Backs the transfer amount page for an offer supplied by the caller, along with its type, and the
 * slider is bounded by that offer. Continue captures the amount and asks the needs-money service
 * for a transfer simulation. When the header reports success it pushes Step1 with the account,
 * offer type, offer, amount and simulation; any other response pushes the error screen. Need more
 * opens TCC Step0 instead. Each appearance reloads the translations behind the loader.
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

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus
{
    /// <summary>
    /// Amount step of the transfer (VPlus) flow: the customer picks an amount on a slider bounded
    /// by the transfer offer; continuing simulates the transfer for it and opens Step1 with the
    /// simulation. When the caller allows it, a link opens the cash-transfer (TCC) flow for a
    /// larger amount.
    /// </summary>
    public class VMStep0 : PageViewModel
    {
        private RevolvingAccount mRevolvingAccount;
        private string mOfferType;
        private AccountOffer mAccountOffer;
        private Dictionary<string, string> mTranslations;
        private VMSliderWithBubble mVMSliderWithBubble;

        public VMStep0(INavigation navigation, Page page, bool showNeedMore, RevolvingAccount account, string offerType, AccountOffer accountOffer, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mRevolvingAccount = account;
            mOfferType = offerType;
            mAccountOffer = accountOffer;
            IsNeedMoreVisible = showNeedMore;
            // The slider is bounded by the offer given by the caller, not by one picked from the
            // account.
            VMSliderWithBubble = new VMSliderWithBubble(accountOffer, "amount", account.CurrencySymbol, true);
            ContinueCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP0_CONTINUE_TAG, GestureAction.Navigate, "continuer");
                await ExecuteContinueAsync();
            });
            NeedMoreCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP0_NEEDMORE_TAG, GestureAction.Navigate, "besoin-plus");
                await Navigation.PushAsync(new Views.INeedMoney.TCC.Step0(mRevolvingAccount));
            });
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP0_TAG);
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            await ShowLoaderAsync();
            // Captured once, so the request and Step1 receive the same amount even if the slider
            // moves during the call.
            var amount = VMSliderWithBubble.AmountDesiredValue;
            // The request carries two values that may be null. The guid comes from the offer's
            // first "simulate" link and is null without one. The type code comes from the current
            // contract and is null when the session has none.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyVPlusStep1Async(new GetINeedMoneyVPlusStep1Request
            {
                Guid = mAccountOffer.Links.FirstOrDefault(l => l.Rel == "simulate")?.Guid,
                Amount = amount,
                TypeCode = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract?.TypeCode,
                OfferType = mOfferType
            });
            // Hidden before either navigation, so the loader is not left over the next page.
            await HideLoaderAsync();
            // Only a non-null header with IsSuccess leads on; a null response or a failed header
            // takes the error branch.
            if (response?.Header != null && response.Header.IsSuccess)
            {
                // The offer and its type travel on, so the later steps keep working with the same
                // offer.
                await Navigation.PushAsync(new Views.INeedMoney.VPlus.Step1(mRevolvingAccount, mOfferType, mAccountOffer, amount, response.Simulation));
            }
            else
            {
                await Navigation.PushAsync(new Views.INeedMoney.General.ErrorScreen());
            }
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep0");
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

        /// <summary>
        /// Plain auto-property, set only in the constructor here.
        /// </summary>
        public bool IsNeedMoreVisible { get; set; }

        public ICommand ContinueCommand { get; set; }

        public ICommand NeedMoreCommand { get; set; }
    }
}
