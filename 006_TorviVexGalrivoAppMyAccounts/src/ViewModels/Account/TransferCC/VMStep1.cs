/*
 * Drives the first page of moving deferred card payments to a cash loan. The constructor sizes the
 * duration picker and slider from the offer and prefills the amount with the offer's maximum. Each
 * time the page appears, it fetches the legal mentions for the rate scale code, the page texts and
 * the min/max info label. Continue checks the typed amount against the offer, asks the revolving
 * account service for a simulation through the offer's "simulate" link, and pushes Step2 with the
 * offer, that simulation and the same rate scale code. SelectedDuration is the one value that the
 * picker, the slider and the simulation request share.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Globalization;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC
{
    /// <summary>
    /// First step of the transfer of deferred card payments to a cash loan (TCC): the customer
    /// types the amount and picks the duration in months (picker or slider) within the offer's
    /// bounds; Continue asks the server for the simulation and pushes Step2 with it.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private readonly AccountOffer mOffer;
        /// <summary>
        /// The page's own slider and entry are held so this view model can size and move the slider
        /// and take the focus off the entry.
        /// </summary>
        private readonly Slider mDurationSlider;
        private readonly Entry mAmountEntry;
        private readonly string _rateScaleCode;
        /// <summary>
        /// Filled by GetStep1Async only on a successful response; it is null until then.
        /// </summary>
        private string _legalMentions;

        private Dictionary<string, string> mTranslations;
        private FormattedString mInfoLabel;
        private string mAmountText;
        private int mSelectedDuration;
        private VMStepsContainer mVMStepsContainer;

        public VMStep1(INavigation navigation, Page page, AccountOffer offer, Slider durationSlider, Entry amountEntry, TitleBarDTO titleBarInfo, string rateScaleCode)
            : base(navigation, page, titleBarInfo)
        {
            mOffer = offer;
            mDurationSlider = durationSlider;
            mAmountEntry = amountEntry;
            _rateScaleCode = rateScaleCode;
            VMStepsContainer = new VMStepsContainer(1, 2);

            // The slider runs over the offer's months; the maximum is set first so the minimum
            // never exceeds it. It starts on the longest duration.
            Durations = Enumerable.Range(offer.MinimumPossibleDurationInMonth,
                Math.Max(0, offer.MaximumPossibleDurationInMonth - offer.MinimumPossibleDurationInMonth + 1)).ToList();
            // Durations above holds min to max: with 6 and 12 months the count is 12 - 6 + 1 = 7,
            // giving 6 to 12, and a maximum below the minimum gives an empty list instead of a
            // negative count. Math.Max keeps the slider's maximum at 1 or more.
            mDurationSlider.Maximum = Math.Max(offer.MaximumPossibleDurationInMonth, 1);
            mDurationSlider.Minimum = offer.MinimumPossibleDurationInMonth;
            // The setter already moves the slider when the values differ, and the next line sets
            // it again either way.
            SelectedDuration = offer.MaximumPossibleDurationInMonth;
            mDurationSlider.Value = SelectedDuration;
            // Slider values are doubles; rounding maps a drag to whole months, so 7.6 becomes 8.
            mDurationSlider.ValueChanged += (s, e) => SelectedDuration = (int)Math.Round(e.NewValue);
            // Prefilled with the maximum in French format, so 3000 gives "3 000,00";
            // ExecuteContinueAsync strips those group spaces before parsing.
            AmountText = offer.MaximumPossibleAmount.ToString("N2", new CultureInfo("fr-FR"));

            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());

            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.TCC1_TAG);
            // Appearing fires again on every return to this page, so the legal mentions, texts and
            // info label are reloaded each time.
            page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await GetStep1Async();
            // Texts load only after the step 1 call, and Translations is null before that, which
            // is why the error toast reads it with "?.".
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TCCStep1");
            var culture = new CultureInfo("fr-FR");
            // A missing key yields an empty label; |MIN| and |MAX| take the offer's bounds, so 500
            // and 3000 give "500,00" and "3 000,00".
            InfoLabel = Translations.GetValueOrDefault("TCCStep1_Label_Info", "")
                .Replace("|MIN|", mOffer.MinimumPossibleAmount.ToString("N2", culture))
                .Replace("|MAX|", mOffer.MaximumPossibleAmount.ToString("N2", culture)).ToFormattedString();
            await HideLoaderAsync();
        }

        private async Task GetStep1Async()
        {
            // The helper gets the response before the success check; on failure _legalMentions
            // keeps its previous value, which is null on the first appearing.
            GetTCCStep1Response step1Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITCCService>().GetStep1Async(new GetTCCStep1Request { RateScaleCode = _rateScaleCode });
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step1Res, Navigation);
            if (step1Res != null && step1Res.Header.IsSuccess)
            {
                _legalMentions = step1Res.LegalMentions;
            }
        }

        public async Task ExecuteShowLegalMentions()
        {
            // Builds the sheet's text from the operation type name and the mentions fetched on
            // appearing, which may still be null if that call failed or has not finished.
            var legalMentions = await StringOperations.BuildLegalMentionsAsync(ProcessOperationType.TCC.ToString(), _legalMentions);
            await new LegalMentionsBottomSheet(legalMentions).ShowAsync(true);
        }

        /// <summary>
        /// An amount outside the offer's bounds (or not a number) shows the error toast and stays
        /// on the page; otherwise the simulation for the amount and duration is asked through the
        /// offer's "simulate" link.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            // Drops taps while a simulation request is running.
            if (IsBusy)
                return;
            // Takes the focus off the amount entry before its text is read.
            mAmountEntry.Unfocus();
            // Removes plain, no-break and narrow no-break spaces and turns dots into commas, so "1
            // 500.5" becomes "1500,5" and parses as 1500.5 under fr-FR.
            var text = (AmountText ?? "").Replace(" ", "").Replace("\u00a0", "").Replace("\u202f", "").Replace(".", ",");
            // Both bounds are inclusive: with 500 to 3000, both 500 and 3000 pass, while 499.99 or
            // text that is not a number shows the toast.
            if (!double.TryParse(text, NumberStyles.Number, new CultureInfo("fr-FR"), out double amount)
                || amount < mOffer.MinimumPossibleAmount || amount > mOffer.MaximumPossibleAmount)
            {
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ToastPopup(Navigation,
                    Translations?.GetValueOrDefault("TCCStep1_Label_AmountError"), false);
                return;
            }

            // Set only after validation, so a rejected amount never leaves the page busy.
            IsBusy = true;
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.TCC1_TAG_EVENT, GestureAction.Navigate, "continuer");

            await ShowLoaderAsync();
            // Without a simulate link, the request goes out with a null Guid and Href.
            Link simulateLink = mOffer.Links?.FirstOrDefault(l => l.Rel == "simulate");
            GetTransfertComptantCreditSimulationResponse simRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>()
                .GetRevolvingAccountSimulationTransfertComptantCreditAsync(new GetTransfertComptantCreditSimulationRequest
                {
                    Guid = simulateLink?.Guid,
                    Href = simulateLink?.Href,
                    Amount = amount,
                    Duration = SelectedDuration
                });
            // The loader is hidden before the response helper runs, whatever the outcome.
            await HideLoaderAsync();
            await ResponseHelper.ProcessResponseAsync(simRes, Navigation);

            if (simRes != null && simRes.Header.IsSuccess)
            {
                // Step2 gets the same offer and rate scale code along with the simulation from
                // this response.
                await Navigation.PushAsync(new Step2(mOffer, simRes.Simulation, _rateScaleCode));
            }
            // Reset after the response is handled, whether or not Step2 was pushed.
            IsBusy = false;
        }

        #region Getters and setters
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        public VMStepsContainer VMStepsContainer { get => mVMStepsContainer; set => SetProperty(ref mVMStepsContainer, value); }
        public FormattedString InfoLabel { get => mInfoLabel; set => SetProperty(ref mInfoLabel, value); }
        public string AmountText { get => mAmountText; set => SetProperty(ref mAmountText, value); }
        public List<int> Durations { get; }

        /// <summary>
        /// The duration in months; the picker and the slider both move it, and it moves the slider.
        /// </summary>
        public int SelectedDuration
        {
            get => mSelectedDuration;
            set
            {
                // The slider moves only on a real change that differs from its rounded value,
                // which ends the loop with ValueChanged: the picker sets 9, the slider goes to 9,
                // ValueChanged sets 9 again, and SetProperty reports no change.
                if (SetProperty(ref mSelectedDuration, value) && (int)Math.Round(mDurationSlider.Value) != value)
                {
                    mDurationSlider.Value = value;
                }
            }
        }
        #endregion

        #region Commands
        public ICommand ContinueCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
        #endregion
    }
}
