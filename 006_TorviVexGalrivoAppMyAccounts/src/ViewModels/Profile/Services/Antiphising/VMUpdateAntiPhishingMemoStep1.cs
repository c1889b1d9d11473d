/*
 * Drives step 1 of the two-step memo change. The constructor sizes the current-memo rows, starts
 * the register button in its idle colour and sets the page tag. Each appearance loads the
 * translations behind the loader. Every assignment of Input recolours the button.
 * ExecuteRegisterAsync repeats the same blank test, sends an event tag and the request, and on
 * success stores the new memo in the session before pushing step 2.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Antiphising;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Antiphising
{
    /// <summary>
    /// First step of adding or changing the anti-phishing memo: shows the current memo if there
    /// is one, takes the new one and registers it; the button is live once something is typed.
    /// </summary>
    public class VMUpdateAntiPhishingMemoStep1 : PageViewModel
    {
        private Dictionary<string, string> mTranslations;
        private string mInput;
        private Color mRegisterButtonBackground;

        public VMUpdateAntiPhishingMemoStep1(INavigation navigation, Page page, TitleBarDTO titleBarInfo, string memo) : base(navigation, page, titleBarInfo)
        {
            Memo = memo;
            // A null or empty memo hides it; a memo made only of spaces still shows.
            ShowText = !string.IsNullOrEmpty(memo);
            // The rows around the current memo collapse when there is none.
            Height2 = new GridLength(ShowText ? 20 : 0);
            Height4 = new GridLength(ShowText ? 20 : 0);
            VMStepsContainer = new VMStepsContainer(1, 2);
            // Starts in the colour that the Input setter uses for blank text, matching the empty
            // field.
            RegisterButtonBackground = (Color)Application.Current.Resources["iron"];
            RegisterCommand = new Command(async () => await ExecuteRegisterAsync());
            Analytics.TrackEvent(GetType().FullName);
            // Sets the page-level tag; a register tap later sends the matching _EVENT tag.
            SetPageTagging(ATInternetTags.MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_MODIFICATION);
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileAntiphishingMemo");
            await HideLoaderAsync();
        }

        private async Task ExecuteRegisterAsync()
        {
            // Same blank test as the button colour, since the command stays executable while the
            // button looks idle.
            if (string.IsNullOrWhiteSpace(Input))
                return;
            // The event tag is sent before the request, so it is recorded whatever the result.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_SÉCURITÉ_MÉMO_ANTI_PHISING_MODIFICATION_EVENT, GestureAction.Navigate, "enregistrer");
            await ShowLoaderAsync();
            // The memo is sent exactly as typed, surrounding spaces included, and the same text is
            // stored in the session on success.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAntiphishingService>().RegisterUpdateAntiphishingAsync(new RegisterUpdateAntiphishingRequest
            {
                NewMemo = Input
            });
            await HideLoaderAsync();
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(response, Navigation);
            if (response?.Header != null && response.Header.IsSuccess)
            {
                // Updating the session customer lets later screens show the new memo without
                // reloading it. CurrentUser and its Customer must be non-null at this point.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser.Customer.AntiphishingMemo = Input;
                await Navigation.PushAsync(new UpdateAntiPhishingMemoStep2());
            }
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string Input
        {
            get => mInput;
            set
            {
                SetProperty(ref mInput, value);
                // Recoloured on every assignment, changed or not: iron for null, empty or blank
                // text, brightOlive otherwise.
                RegisterButtonBackground = (Color)Application.Current.Resources[string.IsNullOrWhiteSpace(value) ? "iron" : "brightOlive"];
            }
        }

        public Color RegisterButtonBackground
        {
            get => mRegisterButtonBackground;
            set => SetProperty(ref mRegisterButtonBackground, value);
        }

        public string Memo { get; set; }
        public bool ShowText { get; set; }
        public GridLength Height2 { get; set; }
        public GridLength Height4 { get; set; }
        public VMStepsContainer VMStepsContainer { get; set; }
        public ICommand RegisterCommand { get; set; }
    }
}
