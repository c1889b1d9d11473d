/*
 * View model for the first step of a two-step cash advance flow: the user picks an amount between
 * the offer's bounds, sees a simulated repayment plan, and continues to step two with that
 * simulation. The amount can be changed from a picker, plus/minus buttons, a slider or a speech
 * bubble offering the maximum. Each path ends by setting AmountDesiredValueAsync, whose setter
 * starts a delayed simulation request. A shared request counter lets only the latest change show
 * its result. On first appearing it loads translations, step-one legal text and an initial
 * simulation at the maximum amount.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Extensions.DependencyInjection;
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Mopups.Services;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance
{
    public class VMStep1 : PageViewModel
    {
        /// <summary>
        /// Offer supplying the amount bounds, slice size and the "simulate" link; min equal to max
        /// marks a fixed-amount offer that several methods treat separately.
        /// </summary>
        private readonly AccountOffer _aaOffer;
        /// <summary>
        /// All amounts are formatted and parsed with this French culture, so decimals use a comma,
        /// which SetValues and the picker parsing rely on.
        /// </summary>
        private readonly CultureInfo _culture = new CultureInfo("fr-FR");
        /// <summary>
        /// Kept in a field so OnDisappearingAsync can detach the same delegate from Page.Appearing.
        /// </summary>
        private EventHandler _appearing;
        private SimulationAdvanceArgent _simulation;
        private readonly Slider _amountSlider;
        private Dictionary<string, string> _translations;
        private FormattedString _infoLabel;
        private string _amountPickerValue;
        private double _amountDesiredValueAsync;
        private double _amountDesiredVal;
        private double _amountDesiredValSlider;
        private bool _isSimulationLoaderVisible;
        private Rectangle _speechBubbleStartPos;
        private bool _isSpeechBubbleVisible;
        private GridLength _speechBubbleHeight;
        private string _moreAvailableLabel;
        private string _requestMoreLabel;
        private Color _continueButtonColour;
        private VMStepsContainer _vmStepsContainer;
        private Thickness _bottomFrameMargin;
        private string _rateScaleCode;
        private string _legalMentions;
        /// <summary>
        /// Incremented by each UpdateDesiredAmountAsync call; a simulation whose captured id no
        /// longer matches is discarded, so older responses never overwrite newer ones.
        /// </summary>
        private int _simulationRequestId;

        public VMStep1(INavigation navigation, Page page, AccountOffer advanceArgentOffer, Slider amountSlider, TitleBarDTO titleBarInfo, string rateScaleCode) : base(navigation, page, titleBarInfo)
        {
            // Contract comes from the session service resolved through the app's MAUI service
            // provider, as every service in this class is.
            var session = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            var contract = session.CurrentContract;
            // Parameters
            _aaOffer = advanceArgentOffer;
            _amountSlider = amountSlider;
            _rateScaleCode = rateScaleCode;
            // Steps
            VMStepsContainer = new VMStepsContainer(1, 2);
            // Values
            CurrencySymbol = contract.CurrencySymbol;
            // Initial colour matches the "loader hidden" state that IsSimulationLoaderVisible maps
            // to brightOlive.
            ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
            BottomFrameMargin = new Thickness(0, 15, 0, 15);
            SetValues();
            // Commands
            SetCommands();
            // Tags
            SetTags();
            // Event Handlers
            SetEventHandlers(page);
        }

        //Appcenter Tag
        private void SetTags()
        {
            // Three trackers record the page view once per construction.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
            SetPageTagging(ATInternetTags.AA1_TAG);
            var appsFlyerTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>();
            appsFlyerTracker.TrackEvent("aa_1", null);
        }

        // Set commands
        private void SetCommands()
        {
            // Picker amount Changed
            PickerAmountChanged = new Command(() =>
            {
                // Each command only forwards to its Exec method; the button command receives
                // "increment" or "decrement" as its parameter.
                ExecuteUpdateAmountFromPicker();
            });
            // If amount changed from buttons
            AmountChangedFromButtonsCommand = new Command<object>((type) =>
            {
                ExecuteUpdateAmountFromButtons((string)type);
            });
            // Amount slider Changed
            AmountSliderChanged = new Command(() =>
            {
                ExecuteUpdateAmountFromSlider();
            });
            // Speech Bubble Close Command
            SpeechBubbleCloseCommand = new Command(() =>
            {
                ExecSpeechBubbleClose();
            });
            // Speech Bubble Max amount Command
            SpeechBubbleMaxAmountCommand = new Command(() =>
            {
                ExecSpeechBubbleMaxAmount();
            });
            // Continue Command
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });

            ShowLegalMentionsCommand = new Command(async () =>
            {
                await ExecuteShowLegalMentions();
            });
        }

        // Set event handlers
        private void SetEventHandlers(Page page)
        {
            // Async lambda on an event handler: the loading sequence runs without the caller
            // awaiting it.
            _appearing = new EventHandler(async (sender, e) => {
                await this.OnAppearingAsync();
            });
            page.Appearing += _appearing;
            // Disappearing detaches the Appearing handler, so the load sequence runs only on the
            // first appearance of this page.
            page.Disappearing += (sender, e) => {
                OnDisappearingAsync();
            };
            _amountSlider.ValueChanged += this.AmountSliderValueChanged;
        }

        private void AmountSliderValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Fixed-amount offers never show the bubble.
            if (_aaOffer.MinimumPossibleAmount != _aaOffer.MaximumPossibleAmount)
            {
                // Closes first so the bubble is hidden whenever the value is at the maximum or the
                // slider has no width yet.
                ExecSpeechBubbleClose();

                // Delta for speech bubble
                var trackA = _amountSlider.Width;
                // Width -1 means the slider has not been laid out.
                if (trackA != -1 && AmountDesiredValue < MaximumPossible)
                {
                    // Places the bubble over the thumb. Example: width 300, min 200, max 1200,
                    // slice 100 gives 10 steps of 30 px; amount 500 is 3 steps, so 90 px past the
                    // slider's X, minus 16 for the bubble's own width, never below 0.
                    var maxAmountA = MaximumPossible - MinimumPossible;
                    var stepsNumberA = maxAmountA / _aaOffer.SliceAmount;
                    var step_one_px = trackA / stepsNumberA;
                    var steps_px = (AmountDesiredValue - MinimumPossible) / _aaOffer.SliceAmount;
                    var p = steps_px * step_one_px;
                    var slider_point_px = _amountSlider.X + p;
                    SpeechBubbleStartPos = new Rectangle()
                    {
                        WidthRequest = 16,
                        HeightRequest = 16,
                        AnchorX = Math.Max(0, slider_point_px - 16),
                        AnchorY = 0
                    };
                    SpeechBubbleHeight = 100;
                    // Example: max 1200 and amount 500 show 700 as still available and 1200 as the
                    // amount that can be requested.
                    MoreAvailableLabel = string.Format(Translations["CashAdvanceStep1_Label_MoreAvailableV2"], (MaximumPossible - AmountDesiredValue).ToString("N0", _culture) + " " + CurrencySymbol);
                    RequestMoreLabel = string.Format(Translations["CashAdvanceStep1_Label_RequestMore"], MaximumPossible.ToString("N0", _culture) + " " + CurrencySymbol);
                    IsSpeechBubbleVisible = true;
                    // Larger bottom margin and the 100 row height make room for the open bubble;
                    // ExecSpeechBubbleClose restores 20 and 15.
                    BottomFrameMargin = new Thickness(0, 50, 0, 15);
                    return;
                }

                this.IsSpeechBubbleVisible = false;
            }
        }

        // Appearing
        private async Task OnAppearingAsync()
        {
            // Translations load before the simulation because GetSimulationAsync formats InfoLabel
            // from them.
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetStep1Async();
            await GetSimulationAsync();
            await HideLoaderAsync();
        }

        private void SetValues()
        {
            // Maximum is rounded down to a whole multiple of the slice. Example: 1234.5 with slice
            // 100 gives (int)12.345 = 12, so 1200.
            if (_aaOffer.MaximumPossibleAmount % 1 == 0 && _aaOffer.MaximumPossibleAmount % _aaOffer.SliceAmount == 0)
            {
                this.MaximumPossible = (int)_aaOffer.MaximumPossibleAmount;
            }
            else
            {
                this.MaximumPossible = ((int)(_aaOffer.MaximumPossibleAmount / _aaOffer.SliceAmount) * (int)_aaOffer.SliceAmount);
            }

            // For a fixed-amount offer MinimumPossible stays at its default 0 and no picker list
            // is built.
            if (_aaOffer.MaximumPossibleAmount != _aaOffer.MinimumPossibleAmount)
            {
                if (_aaOffer.MinimumPossibleAmount % 1 == 0 && _aaOffer.MinimumPossibleAmount % _aaOffer.SliceAmount == 0)
                {
                    this.MinimumPossible = (int)_aaOffer.MinimumPossibleAmount;
                }
                else
                {
                    // Minimum is rounded up to the next multiple. Example: 150 with slice 100
                    // gives (1 + 1) × 100 = 200; an exact 200 keeps 200.
                    this.MinimumPossible = (((int)(_aaOffer.MinimumPossibleAmount / _aaOffer.SliceAmount) + 1) * (int)_aaOffer.SliceAmount);
                }

                AmountDesiredValues = new ObservableCollection<string>();
                // Builds picker entries from the maximum down to the minimum; 1200 to 200 by 100
                // gives 11 entries.
                for (double i = this.MaximumPossible; i >= this.MinimumPossible; i = i - (int)_aaOffer.SliceAmount)
                {
                    // Rejoins the integer and decimal parts around the culture's comma, giving two
                    // decimals followed by the currency symbol; ExecuteUpdateAmountFromPicker
                    // parses this format back.
                    string item = i.ToString("N2", _culture).Split(',')[0] + "," + i.ToString("N2", _culture).Split(',')[1] + " " + CurrencySymbol;
                    AmountDesiredValues.Add(item);
                }

                this.MinimumPossibleLabel = MinimumPossible.ToString("N0", new CultureInfo("fr-FR")) + " " + CurrencySymbol;
            }
            else
            {
                // Fixed-amount offers show the single amount as both bounds.
                this.MinimumPossibleLabel = MaximumPossible.ToString("N0", new CultureInfo("fr-FR")) + " " + CurrencySymbol;
            }
            this.MaximumPossibleLabel = MaximumPossible.ToString("N0", new CultureInfo("fr-FR")) + " " + CurrencySymbol;

            // The page starts at the maximum; the simulation run on appearing uses this amount.
            AmountDesiredValue = MaximumPossible;
            AmountDesiredValueSlider = MaximumPossible;
        }

        private void OnDisappearingAsync()
        {
            Page.Appearing -= _appearing;
        }

        private async Task LoadTranslationsAsync()
        {
            var service = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await service.GetPageTranslationsDictionaryAsync("CashAdvanceStep1");
        }

        private async Task GetStep1Async()
        {
            // Only a successful response updates the legal text; otherwise _legalMentions keeps
            // its previous value.
            IAAService Service = App.CurrentApp.Handler.MauiContext.Services.GetService<IAAService>();
            GetAAStep1Response step1Res = await Service.GetStep1Async(new GetAAStep1Request()
            {
                RateScaleCode = this._rateScaleCode,
            });

            // The response is handed to the shared helper before its success is checked here.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step1Res, Navigation);

            if (step1Res != null && step1Res.Header.IsSuccess)
            {
                _legalMentions = step1Res.LegalMentions;
            }
        }

        public async Task ExecuteShowLegalMentions()
        {
            // The sheet is built from the "AA" key and whatever legal text GetStep1Async stored.
            var legalMentionsSheet = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("AA", _legalMentions));
            await legalMentionsSheet.ShowAsync();
        }

        private async Task GetSimulationAsync()
        {
            // Uses the offer's first link whose Rel is "simulate" for the request's Guid and Href.
            var linkA = _aaOffer.Links.Where(l => l.Rel == "simulate").FirstOrDefault();
            // Captured before the await so the result can be dropped if a newer amount change
            // started meanwhile.
            var requestId = _simulationRequestId;
            IRevolvingAccountService service = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
            GetAdvanceArgentSimulationResponse res = await service.GetRevolvingAccountSimulationAdvanceArgentAsync(new GetAdvanceArgentSimulationRequest()
            {
                Amount = this.AmountDesiredValue,
                Guid = linkA.Guid,
                Href = linkA.Href
            });

            await ResponseHelper.ProcessUnsuccessfulResponseAsync(res, Navigation);

            if (res != null && res.Header.IsSuccess && requestId == _simulationRequestId)
            {
                // Info text takes the installment count, the first installment amount, the total
                // amount and the effective annual rate, in that order.
                InfoLabel = string.Format(Translations["CashAdvanceStep1_Label_InfoV2"], res.Simulation.InstallmentPlan.Count, res.Simulation.InstallmentPlan.FirstOrDefault().TotalAmount.ToString("N2", _culture) + " " + CurrencySymbol, res.Simulation.TotalAmount.ToString("N2", _culture) + " " + CurrencySymbol, res.Simulation.EffectiveAnnualPercentageRate.ToString("N2", _culture)).ToFormattedString();
                // Stored simulation is what Continue passes to Step2.
                this._simulation = res.Simulation;
            }
        }

        // Update amount from picker
        private void ExecuteUpdateAmountFromPicker()
        {
            // Takes the text before the first character of the currency symbol and parses it with
            // French rules, so "1 200,00 €" becomes 1200.
            AmountDesiredValue = Convert.ToDouble(this.AmountPickerValue.Split(CurrencySymbol.ToCharArray()[0])[0].Trim(), new CultureInfo("fr-FR"));
            // The comparison avoids restarting a simulation when the picked amount is already
            // current; the slider is moved to match.
            if (AmountDesiredValueAsync != AmountDesiredValue)
            {
                AmountDesiredValueAsync = AmountDesiredValue;
                AmountDesiredValueSlider = AmountDesiredValueAsync;
            }
        }

        // Update amount from buttons
        private void ExecuteUpdateAmountFromButtons(string type)
        {
            if (type == "increment")
            {
                // Moves by one slice only if the result stays within the bounds; otherwise
                // AmountDesiredValueAsync keeps its value.
                if (AmountDesiredValue + _aaOffer.SliceAmount <= MaximumPossible)
                {
                    if (AmountDesiredValueAsync != this.AmountDesiredValue + _aaOffer.SliceAmount)
                    {
                        AmountDesiredValueAsync = this.AmountDesiredValue + _aaOffer.SliceAmount;
                    }
                }

                // A fixed-amount offer has no simulation trigger, so the slider is just pushed to
                // the maximum on increment and to 0 on decrement.
                if (_aaOffer.MaximumPossibleAmount == _aaOffer.MinimumPossibleAmount)
                {
                    this.AmountDesiredValueSlider = MaximumPossible;
                }
                else
                {
                    this.AmountDesiredValueSlider = AmountDesiredValueAsync;
                }
            }
            else if (type == "decrement")
            {
                if (AmountDesiredValue - _aaOffer.SliceAmount >= MinimumPossible)
                {
                    if (AmountDesiredValueAsync != AmountDesiredValue - _aaOffer.SliceAmount)
                    {
                        AmountDesiredValueAsync = AmountDesiredValue - _aaOffer.SliceAmount;
                    }
                }

                if (_aaOffer.MaximumPossibleAmount == _aaOffer.MinimumPossibleAmount)
                {
                    this.AmountDesiredValueSlider = 0;
                }
                else
                {
                    this.AmountDesiredValueSlider = AmountDesiredValueAsync;
                }
            }
        }
        // Update amount from slider
        private void ExecuteUpdateAmountFromSlider()
        {
            // For a fixed-amount offer the slider snaps to 0 or the maximum, whichever half it is
            // in.
            if (_aaOffer.MinimumPossibleAmount == _aaOffer.MaximumPossibleAmount)
            {
                if (AmountDesiredValueSlider < (MaximumPossible / 2))
                {
                    AmountDesiredValueSlider = 0;
                }
                else
                {
                    AmountDesiredValueSlider = MaximumPossible;
                }
            }

            // End positions are taken exactly, since the rounded bounds need not be slice
            // multiples counted from 0.
            if (AmountDesiredValueSlider == MinimumPossible || AmountDesiredValueSlider == MaximumPossible)
            {
                AmountDesiredValue = AmountDesiredValueSlider;
                if (AmountDesiredValueAsync != AmountDesiredValue)
                {
                    AmountDesiredValueAsync = AmountDesiredValue;
                }
                if (AmountDesiredValue == _aaOffer.MaximumPossibleAmount)
                {
                    IsSpeechBubbleVisible = false;
                }
            }
            else
            {
                // Snaps to the nearest multiple of the slice counted from 0. Example: 437 with
                // slice 100 gives Math.Round(4.37) = 4, so 400; Math.Round's default sends a
                // midpoint such as 4.5 to the even 4.
                double roundedAmount = Math.Round(AmountDesiredValueSlider / _aaOffer.SliceAmount);
                AmountDesiredValue = roundedAmount * _aaOffer.SliceAmount;
                if (AmountDesiredValueAsync != AmountDesiredValue)
                {
                    AmountDesiredValueAsync = AmountDesiredValue;
                    // The slider is moved to the snapped value only when the amount changed, which
                    // triggers a further ValueChanged.
                    AmountDesiredValueSlider = AmountDesiredValue;
                    if (AmountDesiredValue == _aaOffer.MaximumPossibleAmount)
                    {
                        IsSpeechBubbleVisible = false;
                    }
                }
            }
        }

        // Update desired amount
        public async Task UpdateDesiredAmountAsync(double newValue)
        {
            // Debounce: each call takes a new id, waits 500 ms, and only the call whose id is
            // still current requests the simulation and hides the loader.
            var requestId = ++_simulationRequestId;
            // Showing the loader also greys the Continue button and blocks ExecuteContinueAsync
            // until the latest simulation finishes.
            IsSimulationLoaderVisible = true;
            AmountDesiredValue = newValue;
            // If another call starts during the 500 ms delay, this call skips its simulation
            // request and leaves it to the later call.
            await Task.Delay(500);

            if (requestId == _simulationRequestId)
            {
                await GetSimulationAsync();
            }

            if (requestId == _simulationRequestId)
            {
                IsSimulationLoaderVisible = false;
            }
        }

        // Continue execute
        private async Task ExecuteContinueAsync()
        {
            // While a simulation is pending the tap is ignored, so Step2 always receives the
            // simulation for the shown amount.
            if (this.IsSimulationLoaderVisible == false)
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "continuer" }
                });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.AA1_TAG_EVENT, GestureAction.Navigate, new object[] { "continuer" });
                // Step2 gets the offer, the last stored simulation, the currency symbol and the
                // rate scale code.
                await Navigation.PushAsync(new Step2(_aaOffer, _simulation, CurrencySymbol, _rateScaleCode));
            }
        }

        // Speech bubble close execute
        private void ExecSpeechBubbleClose()
        {
            IsSpeechBubbleVisible = false;
            BottomFrameMargin = new Thickness(0, 20, 0, 15);
            SpeechBubbleHeight = 15;
        }
        // Speech bubble max amount execute
        private void ExecSpeechBubbleMaxAmount()
        {
            // Sets the maximum; if that differs from the last requested amount, a simulation
            // starts and the slider follows.
            this.AmountDesiredValue = MaximumPossible;
            if (AmountDesiredValueAsync != AmountDesiredValue)
            {
                AmountDesiredValueAsync = AmountDesiredValue;
                AmountDesiredValueSlider = AmountDesiredValueAsync;
            }
        }

        public Dictionary<string, string> Translations { get => _translations; set => SetProperty(ref _translations, value); }
        public string CurrencySymbol { get; set; }
        public string MaximumPossibleLabel { get; set; }
        public string MinimumPossibleLabel { get; set; }
        /// <summary>
        /// Rounded bounds from SetValues, which can differ from the offer's raw amounts.
        /// </summary>
        public double MaximumPossible { get; set; }
        public double MinimumPossible { get; set; }
        /// <summary>
        /// Amount shown to the user; AmountDesiredValueSlider is the slider position and
        /// AmountDesiredValueAsync the amount last sent for simulation.
        /// </summary>
        public double AmountDesiredValue { get => _amountDesiredVal; set => SetProperty(ref _amountDesiredVal, value); }
        public double AmountDesiredValueSlider { get => _amountDesiredValSlider; set => SetProperty(ref _amountDesiredValSlider, value); }
        public ObservableCollection<string> AmountDesiredValues { get; set; }
        public string AmountPickerValue { get => _amountPickerValue; set => SetProperty(ref _amountPickerValue, value); }
        public FormattedString InfoLabel { get => _infoLabel; set => SetProperty(ref _infoLabel, value); }
        public VMStepsContainer VMStepsContainer { get => _vmStepsContainer; set => SetProperty(ref _vmStepsContainer, value); }
        public ICommand PickerAmountChanged { get; set; }
        public ICommand AmountChangedFromButtonsCommand { get; set; }
        public ICommand AmountSliderChanged { get; set; }
        public ICommand ContinueCommand { get; set; }
        public ICommand SpeechBubbleCloseCommand { get; set; }
        public ICommand SpeechBubbleMaxAmountCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
        /// <summary>
        /// Setting this starts UpdateDesiredAmountAsync without awaiting it, except for
        /// fixed-amount offers; the class's update paths compare before assigning so an unchanged
        /// amount does not start another request.
        /// </summary>
        public double AmountDesiredValueAsync
        {
            get => _amountDesiredValueAsync;
            set
            {
                SetProperty(ref _amountDesiredValueAsync, value);
                if (_aaOffer.MinimumPossibleAmount != _aaOffer.MaximumPossibleAmount)
                {
                    UpdateDesiredAmountAsync(_amountDesiredValueAsync);
                }
            }
        }
        /// <summary>
        /// Each change also recolours Continue: pinkishGrey while loading, brightOlive otherwise.
        /// </summary>
        public bool IsSimulationLoaderVisible
        {
            get => _isSimulationLoaderVisible;
            set
            {
                SetProperty(ref _isSimulationLoaderVisible, value);
                ContinueButtonColour = _isSimulationLoaderVisible == true ? (Color)Application.Current.Resources["pinkishGrey"] : (Color)Application.Current.Resources["brightOlive"];
            }
        }
        public Color ContinueButtonColour { get => _continueButtonColour; set => SetProperty(ref _continueButtonColour, value); }
        /// <summary>
        /// Only the anchor values of this shape carry the bubble's position for the view.
        /// </summary>
        public Rectangle SpeechBubbleStartPos { get => _speechBubbleStartPos; set => SetProperty(ref _speechBubbleStartPos, value); }
        public bool IsSpeechBubbleVisible { get => _isSpeechBubbleVisible; set => SetProperty(ref _isSpeechBubbleVisible, value); }
        public GridLength SpeechBubbleHeight { get => _speechBubbleHeight; set => SetProperty(ref _speechBubbleHeight, value); }
        public string MoreAvailableLabel { get => _moreAvailableLabel; set => SetProperty(ref _moreAvailableLabel, value); }
        public string RequestMoreLabel { get => _requestMoreLabel; set => SetProperty(ref _requestMoreLabel, value); }
        public Thickness BottomFrameMargin { get => _bottomFrameMargin; set => SetProperty(ref _bottomFrameMargin, value); }
    }
}
