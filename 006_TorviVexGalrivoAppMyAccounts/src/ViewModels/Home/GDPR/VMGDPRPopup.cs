/*
 * Backs the tracking-consent popup: on each appearing it loads two translation pages, merges them
 * into one dictionary and reads the personalise button's text from it. OK only sends a tracker
 * event, while Personalise sends one and pushes the consent-choices page; neither command closes
 * anything here. Unlike the step pages, it shows no loader and sets no page tag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.GDPR
{
    /// <summary>
    /// The tracking-consent popup: its text, an OK that accepts as is, and a link to personalise
    /// the consents on the consent-choices page, as the tracer-management page does. The popup
    /// closes itself.
    /// </summary>
    public class VMGDPRPopup : PageViewModel
    {
        private Dictionary<string, string> mTranslations;
        private string mPersonaliseButtonText;

        public VMGDPRPopup(INavigation navigation, Page page) : base(navigation, page)
        {
            OKCommand = new Command(() =>
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GDPR_POPUP_TAG_EVENT, GestureAction.Navigate, "ok"));
            PersonaliseCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GDPR_POPUP_TAG_EVENT, GestureAction.Navigate, "personnaliser");
                // Hands this popup's own Navigation to the consent-choices page along with the
                // fixed arguments.
                await Navigation.PushAsync(new ConsentChoices(Navigation, false, true, null, true));
            });
            Analytics.TrackEvent(GetType().FullName);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            // The popup shows texts of two translation pages.
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            var popup = await translationService.GetPageTranslationsDictionaryAsync("GDPRPopup");
            var info = await translationService.GetPageTranslationsDictionaryAsync("GDPRInfoPopup");
            // GDPRPopup wins on duplicate keys: an info entry is added only when the popup lacks
            // its key, so ToDictionary never meets a duplicate, and if both define "K" the popup's
            // "K" is kept.
            Translations = popup.Concat(info.Where(i => !popup.ContainsKey(i.Key))).ToDictionary(i => i.Key, i => i.Value);
            // Null when neither page has the key.
            PersonaliseButtonText = Translations.GetValueOrDefault("GDPRPopup_Button_Personalise");
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string PersonaliseButtonText
        {
            get => mPersonaliseButtonText;
            set => SetProperty(ref mPersonaliseButtonText, value);
        }

        public ICommand OKCommand { get; set; }
        public ICommand PersonaliseCommand { get; set; }
    }
}
