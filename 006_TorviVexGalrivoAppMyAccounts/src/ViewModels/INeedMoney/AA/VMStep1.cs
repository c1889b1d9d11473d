/*
 * Backs the cash-advance confirmation page. It keeps the account and the amount chosen on Step0,
 * and when the page appears it formats that amount into a translated label. On Continue it asks
 * the needs-money service to simulate the advance, sending the advance offer's simulate link, the
 * amount and the account's rate scale code. A successful header leads to Step2 with the
 * simulation. A null response, a null header or a failed header leads to the error screen.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.AA
{
    /// <summary>
    /// Cash-advance offer step: shows the requested amount; continuing simulates the advance
    /// for it and opens the simulation detail (Step2).
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private RevolvingAccount mRevolvingAccount;
        private double mAmountRequested;
        private Dictionary<string, string> mTranslations;
        private string mAmountMessage;

        public VMStep1(INavigation navigation, Page page, RevolvingAccount account, double requestedAmount, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mRevolvingAccount = account;
            mAmountRequested = requestedAmount;
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.INEEDMONEY_AASTEP1_TAG);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyAAStep1");
            // The amount goes through double.ToString() with the current culture, so 1500.5 with a
            // French culture and "€" becomes "1500,5 €", which fills the label's first
            // placeholder. The indexer needs the key to exist in the page table.
            AmountMessage = string.Format(Translations["INeedMoneyAAStep1_Label_Amount"], mAmountRequested.ToString() + " " + mRevolvingAccount.CurrencySymbol);
            await HideLoaderAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            // Tracked before the loader and the service call, so the tap is logged whatever the
            // call returns.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_AASTEP1_CONTINUE_TAG, GestureAction.Navigate, "detail-simu");
            await ShowLoaderAsync();
            // The guid comes from the first link whose Rel is exactly "simulate". With no such
            // link it is null, and the request is still sent. The account must have an advance
            // offer, because its links are read directly.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyAAStep2(new GetINeedMoneyAAStep2Request
            {
                Guid = mRevolvingAccount.AvanceArgentOffer.Links.FirstOrDefault(l => l.Rel == "simulate")?.Guid,
                Amount = mAmountRequested,
                RateScaleCode = mRevolvingAccount.RateScaleCode
            });
            // Hidden before either page is pushed, so the loader is not left over the next page.
            await HideLoaderAsync();
            // Only a response whose header is present and marked successful counts; anything else,
            // including a null response, goes to the error screen.
            if (response?.Header != null && response.Header.IsSuccess)
            {
                // Step2 receives the same requested amount that was simulated.
                await Navigation.PushAsync(new Step2(mRevolvingAccount, mAmountRequested, response.Simulation));
            }
            else
            {
                await Navigation.PushAsync(new ErrorScreen());
            }
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string AmountMessage
        {
            get => mAmountMessage;
            set => SetProperty(ref mAmountMessage, value);
        }

        public ICommand ContinueCommand { get; set; }
    }
}
