/*
 * Shows the LyfPay advantages page; on the continue button it sends the tracking event and pushes
 * Step1 with the card guids it was given, unchanged. The page's translations are fetched again on
 * each appearance, between showing and hiding the loader.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.LyfPay;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.LyfPay
{
    /// <summary>
    /// LyfPay presentation: the service's advantages, and a button that starts the enrolment
    /// (Step1) for the cards given.
    /// </summary>
    public class VMAdvantages : PageViewModel
    {
        /// <summary>
        /// Passed through as they are; this page never reads or filters them.
        /// </summary>
        private List<string> mCardGuids;
        private Dictionary<string, string> mTranslations;

        public VMAdvantages(INavigation navigation, Page page, List<string> cardGuids) : base(navigation, page)
        {
            mCardGuids = cardGuids;
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.LYF_PAY_PRÉSENTATION);
            ContinueCommand = new Command(async () =>
            {
                // The event tag is sent before the push, on every tap of the button.
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.LYF_PAY_PRÉSENTATION_EVENT, GestureAction.Navigate, "inscrire");
                await Navigation.PushAsync(new Step1(mCardGuids));
            });
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Set through SetProperty, so the bound labels refresh once the dictionary arrives.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LyfPayAdvantages");
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public ICommand ContinueCommand { get; set; }
    }
}
