/*
 * View model for the second step of the available-transfer flow, where the user chooses an amount
 * to move in one of two directions set by mIsIncrease. When the page appears it loads translations
 * and legal mentions, then builds a descending list of allowed amounts from the offer's minimum,
 * maximum and SliceAmount. The buttons, slider and picker all write DesiredAmountValueAsync, which
 * turns the amount into a 0–1 slider fraction in SliderValue. DesiredAmountValue then reads the
 * Slider control back and snaps the result to the nearest allowed amount. The continue command
 * passes that amount to Step3.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable
{
    /// <summary>
    /// Holds the chosen amount in two forms: a raw amount in DesiredAmountValueAsync and a 0–1
    /// fraction in SliderValue.
    /// </summary>
    public class VMStep2 : PageViewModel
    {
        #region Fields
        private Contract mContract;
        private bool mIsIncrease;
        private RevolvingAccount mAccount;
        /// <summary>
        /// The Slider control passed in as durationSlider; DesiredAmountValue reads its Value
        /// directly rather than mSliderValue.
        /// </summary>
        private Slider mAmountSlider;
        /// <summary>
        /// A fixed culture is used both to format the amount labels and to parse the picker text
        /// back, so the two stay consistent whatever the device culture is.
        /// </summary>
        private readonly CultureInfo mCulture = new CultureInfo("fr-FR");
        /// <summary>
        /// Kept in a field so the same delegate can be detached in OnDisappearingAsync.
        /// </summary>
        private EventHandler mAppearing;
        /// <summary>
        /// Despite the name, this and mMaxPossibleMonths hold the minimum and maximum amounts set
        /// by SetAmountValues, and they are the bounds of the slider scaling.
        /// </summary>
        private int mMinPossibleMonths;
        private int mMaxPossibleMonths;
        private bool mIsFromVplus;
        private string mTag;
        private Dictionary<string, string> mTranslations;
        private ObservableCollection<string> mDesiredAmountValues;
        private string mMaxPossibleAmountLabel;
        private string mMinPossibleAmountLabel;
        private string mDesiredAmountPickerValue;
        private int mDesiredAmountValueAsync;
        /// <summary>
        /// Integer amounts kept in the same order as DesiredAmountValues; DesiredAmountValue
        /// searches this list for the nearest match.
        /// </summary>
        private List<int> mDesiredAmountDoubleValues = new List<int>();
        /// <summary>
        /// Stores a fraction between 0 and 1 (see the SliderValue setter), not an amount.
        /// </summary>
        private double mSliderValue;
        string _legalMentions;
        string _rateScaleCode;
        private VMStepsContainer mVMStepsContainer;

        private ICommand mAmountDesiredFromButtonsCommand;
        private ICommand mAmountDesiredSliderChanged;
        private ICommand mPickerDesiredAmountChanged;

        #endregion Fields

        #region Constructor
        /// <summary>
        /// Setting up amounts and value commands waits until the page appears; the constructor only
        /// wires tagging, events and the continue and legal-mention commands.
        /// </summary>
        public VMStep2(INavigation navigation, Page page, RevolvingAccount account, bool isIncrease, Slider durationSlider, TitleBarDTO titleBarInfo, bool isFromVPlus, string rateScaleCode)
            : base(navigation, page, titleBarInfo)
        {
            mContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
            mAccount = account;
            mIsIncrease = isIncrease;
            mAmountSlider = durationSlider;
            mIsFromVplus = isFromVPlus;
            _rateScaleCode = rateScaleCode;
            VMStepsContainer = new VMStepsContainer(2, 3);

            SetTags();
            // CurrencySymbol is null when the session has no current contract, and every amount
            // label appends it.
            CurrencySymbol = mContract?.CurrencySymbol;
            SetEventHandlers(page);
            SetCommands();
        }
        #endregion Constructor

        #region Methods
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                                                     {
                                                         { "IsIncrease", mIsIncrease ? "TRUE" : "FALSE" }
                                                     });
            // The direction picks the tracking suffix; mTag is reused by ExecuteContinueAsync for
            // the event tag.
            mTag = mIsIncrease ? ATInternetTags.TDI2_TAG + ATInternetTags.TDI_PCM_VPLUS_SUFFIX : ATInternetTags.TDI2_TAG + ATInternetTags.TDI_VPLUS_PCM_SUFFIX;
            SetPageTagging(mTag);
        }

        private void SetEventHandlers(Page page)
        {
            // Every appearance runs the whole load sequence until the handler is removed on the
            // first Disappearing, so later appearances do not reload.
            mAppearing = async (sender, e) =>
            {
                await OnAppearingAsync();
            };
            page.Appearing += mAppearing;
            page.Disappearing += (sender, e) =>
            {
                OnDisappearingAsync();
            };
        }

        /// <summary>
        /// The order matters: legal mentions must be fetched and the amount list built before
        /// SetValueCommands runs, so that the commands never act on an empty list.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetStep2Async();
            // The direction chooses which pair of offer bounds sets the amount range.
            if (mIsIncrease)
            {
                SetAmountValues((int) mAccount.TransfertDisponibleOffer.PcmToViPlusMinimumPossibleAmount,
                                (int) mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount);
            }
            else
            {
                SetAmountValues((int) mAccount.TransfertDisponibleOffer.ViPlusToPcmMinimumPossibleAmount,
                                (int) mAccount.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount);
            }

            SetValueCommands();

            await HideLoaderAsync();
        }

        private void SetCommands()
        {
            ContinueCommand = new Command(async () => { await ExecuteContinueAsync(); });
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }

        /// <summary>
        /// These commands stay null until OnAppearingAsync reaches this point, so bound controls
        /// have no command before loading finishes.
        /// </summary>
        private void SetValueCommands()
        {
            AmountDesiredFromButtonsCommand = new Command((type) => { ExecuteUpdateDurationFromButtons((string) type); });
            AmountDesiredSliderChanged = new Command(ExecuteUpdateAmountFromSlider);
            PickerDesiredAmountChanged = new Command(ExecuteUpdateAmountFromPicker);
        }

        /// <summary>
        /// Only the Appearing handler is detached; the Disappearing lambda itself stays subscribed.
        /// </summary>
        private void OnDisappearingAsync()
        {
            Page.Appearing -= mAppearing;
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp
                                    .Handler.MauiContext.Services.GetService<ITranslationService>()
                                    .GetPageTranslationsDictionaryAsync("TransferOfAvailableStep2");
        }

        /// <summary>
        /// Failures go to ResponseHelper along with Navigation; _legalMentions is set only when a
        /// response exists and its header reports success, and otherwise it keeps its earlier
        /// value.
        /// </summary>
        private async Task GetStep2Async()
        {
            var step1Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITDIService>().GetTDIStep2Async(new GetTDIStep2Request{ RateScaleCode = _rateScaleCode });

            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step1Res, Navigation);
            if (step1Res != null && step1Res.Header.IsSuccess)
            {
                _legalMentions = step1Res.LegalMentions;
            }
        }

        /// <summary>
        /// Fills the picker strings and mDesiredAmountDoubleValues together, from max down to min,
        /// and sets the labels and the starting slider position at max.
        /// </summary>
        private void SetAmountValues(int min, int max)
        {
            DesiredAmountValues = new ObservableCollection<string>();
            // Example: max 3000, min 500, SliceAmount 1000 gives 3000, 2000, 1000; the next step,
            // 0, is below min, so the loop stops.
            for (int i = max; i >= min; i -= (int) mAccount.TransfertDisponibleOffer.SliceAmount)
            {
                var sirenValue = i.ToString("N2", mCulture) + " " + CurrencySymbol;
                DesiredAmountValues.Add(sirenValue);
                mDesiredAmountDoubleValues.Add(i);
            }

            // Makes sure the minimum itself can be chosen; in the example above 500 is appended
            // after 1000.
            if (mDesiredAmountDoubleValues.LastOrDefault() != min)
            {
                var sirenValue = min.ToString("N2", mCulture) + " " + CurrencySymbol;
                DesiredAmountValues.Add(sirenValue);
                mDesiredAmountDoubleValues.Add(min);
            }

            mMaxPossibleMonths = max;
            mMinPossibleMonths = min;
            MaxPossibleAmountLabel = DesiredAmountPickerValue = max.ToString("N2", mCulture) + " " + CurrencySymbol;
            MinPossibleAmountLabel = min.ToString("N2", mCulture) + " " + CurrencySymbol;
            // Passing max through the SliderValue setter stores the fraction 1, so the slider
            // starts at its right end.
            SliderValue = max;
        }

        /// <summary>
        /// Handles the "increment" and "decrement" parameters from the buttons and ignores any
        /// other string; each step moves by SliceAmount and is clamped to the bounds for the
        /// current direction.
        /// </summary>
        private void ExecuteUpdateDurationFromButtons(string type)
        {
            if (type == "increment")
            {
                if (mIsIncrease)
                {
                    // The step is taken from the snapped DesiredAmountValue, not from the stored
                    // raw value; if it would go past the maximum, the value is set to the maximum
                    // instead.
                    if (DesiredAmountValue + mAccount.TransfertDisponibleOffer.SliceAmount <= (double) mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount)
                    {
                        // The value is only written when it changes, because each write moves the
                        // slider through UpdateAmount.
                        if (DesiredAmountValueAsync != DesiredAmountValue + mAccount.TransfertDisponibleOffer.SliceAmount)
                        {
                            DesiredAmountValueAsync = DesiredAmountValue + (int) mAccount.TransfertDisponibleOffer.SliceAmount;
                        }
                    }
                    else
                    {
                        DesiredAmountValueAsync = (int) mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount;
                    }
                }
                else
                {
                    if (DesiredAmountValue + mAccount.TransfertDisponibleOffer.SliceAmount <= (double) mAccount.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount)
                    {
                        if (DesiredAmountValueAsync != DesiredAmountValue + mAccount.TransfertDisponibleOffer.SliceAmount)
                        {
                            DesiredAmountValueAsync = DesiredAmountValue + (int) mAccount.TransfertDisponibleOffer.SliceAmount;
                        }
                    }
                    else
                    {
                        DesiredAmountValueAsync = (int) mAccount.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount;
                    }
                }
            }
            else if (type == "decrement")
            {
                if (mIsIncrease)
                {
                    // Example: current 1000, SliceAmount 1000, minimum 500 gives 0, which is below
                    // 500, so the else branch sets 500.
                    if (DesiredAmountValue - mAccount.TransfertDisponibleOffer.SliceAmount >= (double) mAccount.TransfertDisponibleOffer.PcmToViPlusMinimumPossibleAmount)
                    {
                        if (DesiredAmountValueAsync != DesiredAmountValue - mAccount.TransfertDisponibleOffer.SliceAmount)
                        {
                            DesiredAmountValueAsync = DesiredAmountValue - (int) mAccount.TransfertDisponibleOffer.SliceAmount;
                        }
                    }
                    else
                    {
                        DesiredAmountValueAsync = (int) mAccount.TransfertDisponibleOffer.PcmToViPlusMinimumPossibleAmount;
                    }
                }
                else
                {
                    if (DesiredAmountValue - mAccount.TransfertDisponibleOffer.SliceAmount >= (double) mAccount.TransfertDisponibleOffer.ViPlusToPcmMinimumPossibleAmount)
                    {
                        if (DesiredAmountValueAsync != DesiredAmountValue - mAccount.TransfertDisponibleOffer.SliceAmount)
                        {
                            DesiredAmountValueAsync = DesiredAmountValue - (int) mAccount.TransfertDisponibleOffer.SliceAmount;
                        }
                    }
                    else
                    {
                        DesiredAmountValueAsync = (int) mAccount.TransfertDisponibleOffer.ViPlusToPcmMinimumPossibleAmount;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the snapped amount under the current slider position into
        /// DesiredAmountValueAsync; reading DesiredAmountValue also refreshes the picker text.
        /// </summary>
        private void ExecuteUpdateAmountFromSlider()
        {
            if (DesiredAmountValueAsync != DesiredAmountValue)
            {
                DesiredAmountValueAsync = DesiredAmountValue;
            }
        }

        private void ExecuteUpdateAmountFromPicker()
        {
            // The picker text has the form built in SetAmountValues; the currency symbol is
            // removed and the rest is parsed with the same culture, then truncated to an int.
            var amount = (int) Double.Parse(DesiredAmountPickerValue.Trim().Replace(CurrencySymbol, ""), mCulture);
            if (DesiredAmountValueAsync != amount)
            {
                DesiredAmountValueAsync = amount;
            }
        }

        /// <summary>
        /// Every path that writes DesiredAmountValueAsync comes through here to move the slider.
        /// </summary>
        public void UpdateAmount(int newValue)
        {
            SliderValue = newValue;
        }

        /// <summary>
        /// Sends both the App Center event and the AT Internet tag before navigating.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                                                     {
                                                         { "ACTION", "Navigate" },
                                                         { "BUTTON", "continuer" }
                                                     });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
               .SendEventTag(mTag + "{0}", GestureAction.Navigate, "continuer");
            // The amount passed on is read from the slider at the moment of the tap, snapped to
            // the nearest allowed value.
            await Navigation.PushAsync(new Step3(DesiredAmountValue, mIsIncrease, mAccount, mIsFromVplus, _rateScaleCode));
        }
        /// <summary>
        /// Builds the legal text under the "TDI" key from whatever _legalMentions holds, which can
        /// still be null if the step-2 call failed.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            var xd = await StringOperations.BuildLegalMentionsAsync("TDI", _legalMentions);
            var legalMentionsBottomSheet = new LegalMentionsBottomSheet(xd);
            await legalMentionsBottomSheet.ShowAsync(true);
        }
        #endregion Methods

        #region Properties
        public Dictionary<string, string> Translations
        {
            get => mTranslations;

            set => SetProperty(ref mTranslations, value);
        }
        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;

            set => SetProperty(ref mVMStepsContainer, value);
        }
        public string CurrencySymbol { get; set; }
        /// <summary>
        /// Computed each time from the Slider control: the fraction is scaled back to min +
        /// fraction × (max − min), raised to at least min, and matched to the closest list entry,
        /// with ties going to the first entry in list order.
        /// </summary>
        public int DesiredAmountValue
        {
            get
            {
                // Example: min 500, max 3000, slider 0.6 gives 0.6 × 2500 + 500 = 2000, which is
                // the entry chosen from 3000, 2000, 1000, 500.
                var amount = mDesiredAmountDoubleValues
                             .OrderBy(x => Math.Abs(x - Math.Max(mMinPossibleMonths, ((mAmountSlider.Value * (mMaxPossibleMonths - mMinPossibleMonths)) + mMinPossibleMonths))))
                             .FirstOrDefault();

                // Reading this getter also resets the picker text, which keeps the picker in step
                // with the slider.
                DesiredAmountPickerValue = amount.ToString("N2", mCulture) + " " + CurrencySymbol;
                return amount;
            }
        }
        public string DesiredAmountPickerValue
        {
            get => mDesiredAmountPickerValue;

            set => SetProperty(ref mDesiredAmountPickerValue, value);
        }
        public ObservableCollection<string> DesiredAmountValues
        {
            get => mDesiredAmountValues;

            set => SetProperty(ref mDesiredAmountValues, value);
        }
        public string MaxPossibleAmountLabel
        {
            get => mMaxPossibleAmountLabel;

            set => SetProperty(ref mMaxPossibleAmountLabel, value);
        }
        public string MinPossibleAmountLabel
        {
            get => mMinPossibleAmountLabel;

            set => SetProperty(ref mMinPossibleAmountLabel, value);
        }
        /// <summary>
        /// The setter always calls UpdateAmount after SetProperty, even when the value has not
        /// changed.
        /// </summary>
        public int DesiredAmountValueAsync
        {
            get => mDesiredAmountValueAsync;

            set
            {
                SetProperty(ref mDesiredAmountValueAsync, value);
                UpdateAmount(mDesiredAmountValueAsync);
            }
        }
        public double SliderValue
        {
            get => mSliderValue;
            set
            {
                // Converts an amount into a slider fraction: the minimum becomes 0 and larger
                // amounts become (value − min) / (max − min); amounts below the minimum are stored
                // unchanged.
                if (value == mMinPossibleMonths)
                {
                    value = 0;
                }
                else if (value > mMinPossibleMonths)
                {
                    // Example: min 500, max 3000, value 2000 gives 1500 / 2500 = 0.6.
                    value = (value - mMinPossibleMonths) / (mMaxPossibleMonths - mMinPossibleMonths);
                }
                SetProperty(ref mSliderValue, value);
                // Notifies that DesiredAmountValue has changed, so the view reads it again and
                // through that getter updates the picker text.
                OnPropertyChanged("DesiredAmountValue");
            }
        }
        public ICommand AmountDesiredFromButtonsCommand
        {
            get => mAmountDesiredFromButtonsCommand;

            set => SetProperty(ref mAmountDesiredFromButtonsCommand, value);
        }
        public ICommand AmountDesiredSliderChanged
        {
            get => mAmountDesiredSliderChanged;

            set => SetProperty(ref mAmountDesiredSliderChanged, value);
        }
        public ICommand PickerDesiredAmountChanged
        {
            get => mPickerDesiredAmountChanged;

            set => SetProperty(ref mPickerDesiredAmountChanged, value);
        }

        public ICommand ContinueCommand { get; set; }

        public ICommand ShowLegalMentionsCommand { get; set; }
        #endregion Properties
    }
}
