/*
 * Runs the first step of a transfer request on a revolving account. When the page first appears it
 * loads an offer through IVPlusService. The user then picks a desired amount with buttons, a
 * slider or a picker, and the class either simulates the monthly instalment or, for Classic
 * offers, lists the repayment durations. On continue it pushes the Step2 page. The appearing
 * handler loads translations before account data, and only GetAccountInfoAsync creates the
 * commands, so the command properties stay null until that load ends. Every desired-amount change
 * goes through AmountDesiredValueAsync, whose setter starts the debounced
 * UpdateDesiredAmountAsync; amounts are formatted and parsed with the fr-FR culture.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Application = Microsoft.Maui.Controls.Application;
using Color = Microsoft.Maui.Graphics.Color;
using GridLength = Microsoft.Maui.GridLength;
using Thickness = Microsoft.Maui.Thickness;
using Picker = Microsoft.Maui.Controls.Picker;
using Slider = Microsoft.Maui.Controls.Slider;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus
{
    public class VMStep1 : PageViewModel
    {
        /// <summary>
        /// Resolved from the MAUI service provider in the constructor, not injected; it supplies
        /// the step-1 offer, the simulations and the VNF step-3 call.
        /// </summary>
        private readonly IVPlusService mVPlusService;
        private readonly IATInternetTracker mAtInternetTracker;
        private Contract mContract;
        /// <summary>
        /// Step between selectable desired amounts, copied from the loaded offer; it stays 0 when
        /// loading fails, and the picker loop then adds no stepped entries.
        /// </summary>
        private double mSliceAmount;
        /// <summary>
        /// The offer link with Rel "simulate"; its Guid goes into both the simulation request and
        /// the VNF step-3 request.
        /// </summary>
        private Link mLink;
        /// <summary>
        /// Kept in a field so OnDisappearingAsync can unsubscribe this same delegate from
        /// Page.Appearing.
        /// </summary>
        private EventHandler mAppearing;
        private SimulationVirementPlus mSimulation;
        private SimulationVNF mSimulationVNF;
        /// <summary>
        /// Second offer, read from the same step response, whose PcmToViPlus and ViPlusToPcm
        /// amounts decide the speech bubble, the TDI tags and which page ExecSpeechBubbleMaxAmount
        /// opens.
        /// </summary>
        private TransferAvailableOffer mTransferAvailableOffer;
        private string mOfferType;
        /// <summary>
        /// Every amount is formatted and parsed with this culture; the Split(',') calls below
        /// depend on its comma decimal separator.
        /// </summary>
        private readonly CultureInfo mCulture = new("fr-FR");

        private AccountOffer mAccountOffer;
        private RevolvingAccount mAccount;
        /// <summary>
        /// The view's desired-amount slider, passed in so the speech bubble can be placed from its
        /// X and Width.
        /// </summary>
        private Slider mAmountSlider;
        private bool mIsReport;

        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Each amount is shown as a "Whole" and a "Decimal" part; the decimal part is dropped when
        /// the cents are "00" (see GetAccountInfoAsync).
        /// </summary>
        private string mAmountDesiredWhole;
        private string mAmountDesiredDecimal;

        private string mAmountDesiredMinimumWhole;
        private string mAmountDesiredMinimumDecimal;

        private string mAmountDesiredMaximumWhole;
        private string mAmountDesiredMaximumDecimal;

        private double mAmountDesiredValue;
        private bool mIsLoaderMonthlyVisible;
        private double mAmountDesiredMinimum;
        private double mAmountDesiredMaximum;
        private string mAmountDesiredPickerValue;

        private ObservableCollection<string> mAmountDesiredValues;

        private double mAmountMonthlyMinimum;
        private double mAmountMonthlyMaximum;
        private double mAmountMonthlyValue;

        private string mAmountMonthlyWhole;
        private string mAmountMonthlyDecimal;

        private string mAmountMonthlyMinimumWhole;
        private string mAmountMonthlyMinimumDecimal;

        private string mAmountMonthlyMaximumWhole;
        private string mAmountMonthlyMaximumDecimal;

        /// <summary>
        /// Writing this property, not the field, is what starts a simulation; the field just holds
        /// the last requested amount.
        /// </summary>
        private double mAmountDesiredValueAsync;
        /// <summary>
        /// Incremented by each UpdateDesiredAmountAsync call; a call acts only while its own id is
        /// still the latest.
        /// </summary>
        private int mSimulationRequestId;
        /// <summary>
        /// Holds a 0-to-1 fraction of the monthly range for non-Classic offers and a number of
        /// months for Classic offers; see the SliderValue setter.
        /// </summary>
        private double mSliderValue;

        private string mMonthlySliderTitle;
        private string mMonthlySliderValue;
        private string mMonthlySliderMinValue;
        private string mMonthlySliderMaxValue;

        /// <summary>
        /// The selectable monthly instalments, in ascending order; AmountMonthlyValue snaps the
        /// slider to the closest entry.
        /// </summary>
        private ObservableCollection<double> mAmountMonthlyDoubleValues;
        private ObservableCollection<string> mAmountMonthlyStringValues;
        private string mMonthlyAmountPickerValue;

        private Color mContinueButtonColour;
        private VMStepsContainer mVMStepsContainer;
        private Rectangle mSpeechBubbleStartPos;
        private bool mIsSpeechBubbleVisible;
        private GridLength mSpeechBubbleHeight;
        private FormattedString mMoreAvailableLabel;
        private double mAmountDesiredValueSlider;
        private bool mIsClassic;
        private double mMonthlyDesiredMaximum;
        private double mMonthlyDesiredMinimum;

        private bool mIsPromo;
        private FormattedString mPromo1;
        private string mPromo2;
        /// <summary>
        /// Raw legal text from the step response, expanded by StringOperations when the bottom
        /// sheet opens.
        /// </summary>
        private string _legalMentions;
        /// <summary>
        /// Rate scale code from the step response, passed on to the TDI pages, the VNF step-3
        /// request and the non-Classic Step2 page.
        /// </summary>
        private string _rateScaleCode;

        private Thickness mMarginForMonthly;

        private ICommand mAmountDesiredFromButtonsCommand;
        private ICommand mAmountDesiredSliderChanged;
        private ICommand mPickerAmountDesiredChanged;
        private ICommand mMonthlyAmountFromButtonsCommand;
        private ICommand mMonthlyAmountFromSliderCommand;
        private ICommand mPickerMonthlyAmountChanged;
        private ICommand mContinueCommand;
        private ICommand mSpeechBubbleMaxAmountCommand;
        private ICommand mShowLegalMentionsCommand;

        /// <summary>
        /// Uses the offer type string to set the three mode flags ("Classic", "Report",
        /// "StandardPromo"); any other value, such as "StandardRegular", leaves all three false. It
        /// then sets placeholder slider ranges and subscribes to page and slider events; the offer
        /// data itself arrives later through OnAppearingAsync.
        /// </summary>
        public VMStep1(INavigation navigation, Page page, Contract contract,
            RevolvingAccount account, string offerType, AccountOffer accountOffer, Slider amountSlider,
            TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            // Stays true until OnAppearingAsync has loaded translations and account info.
            IsBusy = true;
            mOfferType = offerType;
            IsClassic = offerType.Equals("Classic");
            mIsReport = offerType.Equals("Report");
            IsPromo = offerType.Equals("StandardPromo");
            mAccountOffer = accountOffer;

            mVPlusService = App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>();
            mAtInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

            mAmountSlider = amountSlider;

            mContract = contract;
            mAccount = account;

            CurrencySymbol = contract.CurrencySymbol;
            VMStepsContainer = new(1, 2);

            // Placeholder 0..1 ranges, so the sliders have a valid range before
            // GetAccountInfoAsync and UpdateDesiredAmountAsync replace them.
            AmountDesiredMaximum = 1;
            AmountDesiredMinimum = 0;

            AmountMonthlyMaximum = 1;
            AmountMonthlyMinimum = 0;

            // In Classic mode the monthly slider counts months, taken from the constructor's
            // offer. Otherwise it uses 0..1, matching the fraction the SliderValue setter stores.
            MonthlyDesiredMaximum = IsClassic ? mAccountOffer.MaximumPossibleDurationInMonth : 1;
            MonthlyDesiredMinimum = IsClassic ? mAccountOffer.MinimumPossibleDurationInMonth : 0;

            MarginForMonthly = new Thickness(0, 20, 0, 0);

            // Grey until the first simulation ends; from then on the IsLoaderMonthlyVisible setter
            // picks the colour.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

            SetEventHandlers(page);
        }

        /// <summary>
        /// Sends the page-view analytics: an AppCenter event with the contract type code, the
        /// generic step-1 AT Internet tag, an AppsFlyer event, and then a second tag chosen by
        /// offer type. For an unknown offer type only the generic tag is sent.
        /// </summary>
        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                new Dictionary<string, string> {{"TypeCode", mContract.TypeCode}});

            SetPageTagging(ATInternetTags.VIREMENT_DEMANDE1_TAG);

            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("v+_1", null);

            // TDI means the offer allows transfers in both directions, PcmToViPlus and
            // ViPlusToPcm; a null offer or either null amount gives the non-TDI tag.
            bool isTdi = mTransferAvailableOffer != null && mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null && mTransferAvailableOffer.ViPlusToPcmMaximumPossibleAmount != null;

            switch (mOfferType)
            {
                case "Report":
                    SetPageTagging(isTdi ? ATInternetTags.VIREMENT_REPORT_DEMANDE1_TDI_TAG : ATInternetTags.VIREMENT_REPORT_DEMANDE1_TAG);
                    break;
                case "StandardPromo":
                    SetPageTagging(isTdi ? ATInternetTags.VIREMENT_PROMO_DEMANDE1_TDI_TAG : ATInternetTags.VIREMENT_PROMO_DEMANDE1_TAG);
                    break;
                case "StandardRegular":
                    SetPageTagging(isTdi ? ATInternetTags.VIREMENT_DEMANDE1_TDI_TAG : ATInternetTags.VIREMENT_DEMANDE1_TAG);
                    break;
                case "Classic":
                    SetPageTagging(isTdi ? ATInternetTags.VIREMENT_VNF_DEMANDE1_TDI_TAG : ATInternetTags.VIREMENT_VNF_DEMANDE1_TAG);
                    break;
            }
        }

        /// <summary>
        /// Called only at the end of GetAccountInfoAsync, so the commands exist only after the
        /// offer has loaded. The amount commands run their handlers synchronously; Continue and
        /// ShowLegalMentions await theirs.
        /// </summary>
        private void SetCommands()
        {
            AmountDesiredFromButtonsCommand = new Command(type => { ExecuteUpdateAmountDesiredFromButtons((string) type); });
            AmountDesiredSliderChanged = new Command(() => { ExecuteUpdateAmountDesiredFromSlider(); });
            PickerAmountDesiredChanged = new Command(() => { ExecuteUpdateAmountDesiredFromPicker(); });
            MonthlyAmountFromButtonsCommand = new Command(type => { ExecuteUpdateMonthlyAmountFromButtonsAsync((string)type); });
            MonthlyAmountFromSliderCommand = new Command(() => { ExecuteUpdateMonthlyAmountFromSliderAsync(); });
            PickerMonthlyAmountChanged = new Command(() => { ExecuteUpdateMonthlyAmountFromPicker(); });
            SpeechBubbleMaxAmountCommand = new Command(ExecSpeechBubbleMaxAmount);

            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }

        /// <summary>
        /// Puts the layout back in its no-bubble state: row height 31 and the 20-unit top margin
        /// above the monthly section. AmountSliderValueChanged reverses this with 150 and 40.
        /// </summary>
        private void ExecSpeechBubbleClose()
        {
            IsSpeechBubbleVisible = false;
            SpeechBubbleHeight = 31;
            MarginForMonthly = new Thickness(0, 20, 0, 0);
        }

        /// <summary>
        /// Builds the "VPlus" legal text from the mentions of the last successful step response and
        /// shows it in a bottom sheet.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            var legalMentions =
                await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions);
            LegalMentionsBottomSheet legalMentionsBottomSheet = new(legalMentions);
            await legalMentionsBottomSheet.ShowAsync(true);
        }

        /// <summary>
        /// Handles a tap on the speech bubble: it sends an offer-specific click tag (an empty tag
        /// for an unknown offer type) and then opens the TDI page that matches which transfer
        /// directions are present.
        /// </summary>
        private async void ExecSpeechBubbleMaxAmount()
        {
            string tag = "";
            switch (mOfferType)
            {
                case "Report":
                    tag = ATInternetTags.VIREMENT_REPORT_DEMANDE1_TDI_CLICKER;
                    break;
                case "StandardPromo":
                    tag = ATInternetTags.VIREMENT_PROMO_DEMANDE1_TDI_CLICKER;
                    break;
                case "StandardRegular":
                    tag = ATInternetTags.VIREMENT_DEMANDE1_TDI_CLICKER;
                    break;
                case "Classic":
                    tag = ATInternetTags.VIREMENT_VNF_DEMANDE1_TDI_CLICKER;
                    break;
            }
            mAtInternetTracker.SendEventTag(tag, GestureAction.Navigate, "demande-virement-+");

            // Set before navigation; TdiPage_Disappearing clears it when the pushed page goes
            // away. If neither TDI amount is present, no page is pushed and the flag stays true.
            IsContinueClicked = true;

            if (mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null &&
                mTransferAvailableOffer.ViPlusToPcmMaximumPossibleAmount != null)
            {
                // Both directions are available, so the page offering both choices is opened.
                var speechBubbleStep1 = new Step1DoubleChoice(mAccount, true);
                speechBubbleStep1.Disappearing += TdiPage_Disappearing;
                await Navigation.PushAsync(speechBubbleStep1);
            }
            else if (mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null)
            {
                // Only the PcmToViPlus direction is available, so only the increment page is
                // opened.
                var speechBubbleStep1 = new Step1Increment(mAccount, true, _rateScaleCode);
                speechBubbleStep1.Disappearing += TdiPage_Disappearing;
                await Navigation.PushAsync(speechBubbleStep1);
            }
            else if (mTransferAvailableOffer.ViPlusToPcmMaximumPossibleAmount != null)
            {
                // Only the ViPlusToPcm direction is available, so only the decrement page is
                // opened.
                var speechBubbleStep1 = new Step1Decrement(mAccount, true, _rateScaleCode);
                speechBubbleStep1.Disappearing += TdiPage_Disappearing;
                await Navigation.PushAsync(speechBubbleStep1);
            }
        }

        private void TdiPage_Disappearing(object sender, System.EventArgs e)
        {
            IsContinueClicked = false;
        }

        /// <summary>
        /// Wires the page lifecycle and the slider. The Appearing handler is stored so it can be
        /// removed on the first Disappearing; this makes the load in OnAppearingAsync run once per
        /// view model.
        /// </summary>
        private void SetEventHandlers(Page page)
        {
            mAppearing = async (sender, args) => { await OnAppearingAsync(); };
            page.Appearing += mAppearing;
            page.Disappearing += (sender, args) =>
            {
                // Not awaited; despite the name, the method is synchronous.
                OnDisappearingAsync();
            };

            mAmountSlider.ValueChanged += AmountSliderValueChanged;
        }

        /// <summary>
        /// Shows the "more available" bubble above the desired-amount slider when the TDI offer has
        /// a real range (minimum different from maximum). Each slider change hides the bubble first
        /// and shows it again only while the chosen amount is below MaximumPossible.
        /// </summary>
        private void AmountSliderValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Also guards against slider events that fire before GetAccountInfoAsync has loaded
            // the offer.
            if (mTransferAvailableOffer != null
                && mTransferAvailableOffer.PcmToViPlusMinimumPossibleAmount != mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount)
            {
                ExecSpeechBubbleClose();
                // A Width of -1 means the slider has not been laid out yet, so there is no
                // position to anchor the bubble to.
                if (mAmountSlider.Width != -1 && AmountDesiredValue < MaximumPossible)
                {
                    // Maps the amount to a horizontal position by counting slices. Example:
                    // MaximumPossible 3000, MinimumPossible 1000 and a TDI slice of 500 give 4
                    // slider steps; a desired 2000 with an offer slice of 500 gives 2 steps. On a
                    // 300-wide slider at X 20 that is 20 + 300/4*2 = 170, so AnchorX is 154.
                    var mSliderStep = ((MaximumPossible - MinimumPossible) /
                                       mTransferAvailableOffer.SliceAmount);
                    var mDesiredStep = (AmountDesiredValue - MinimumPossible) / mAccountOffer.SliceAmount;

                    var xAxis = mAmountSlider.X +
                                (mAmountSlider.Width / mSliderStep * mDesiredStep);

                    // The 16 shifts the 16x16 pointer to end at the computed x, and Math.Max keeps
                    // it from going left of 0.
                    SpeechBubbleStartPos = new() {AnchorX = Math.Max(0, xAxis - 16), AnchorY = 0, WidthRequest = 16, HeightRequest = 16};
                    SpeechBubbleHeight = 150;
                    // Fills the label with the amount still available, as a whole number. Example:
                    // 3000 - 2000 is shown as "1 000" plus the currency symbol, with the fr-FR
                    // group separator.
                    MoreAvailableLabel = string.Format(Translations["TransferPlusStep1_Label_MoreAvailableV2"],
                        (MaximumPossible - AmountDesiredValue).ToString("N0", mCulture) + " " + CurrencySymbol).ToFormattedString();
                    IsSpeechBubbleVisible = true;
                    MarginForMonthly = new Thickness(0, 40, 0, 0);
                }
            }
        }


        /// <summary>
        /// Computes the TDI bounds from the PcmToViPlus amounts, rounded to multiples of the TDI
        /// slice, and resets the desired amount to the rounded maximum. It runs after
        /// GetAccountInfoAsync has filled the picker, and for a range it replaces that list with
        /// one built from these bounds.
        /// </summary>
        private void SetValues()
        {
            if (mTransferAvailableOffer != null && mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null)
            {
                // Keeps the maximum as is only when it is a whole number and already a multiple of
                // the slice.
                if (mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount % 1 == 0 && mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount % mTransferAvailableOffer.SliceAmount == 0)
                {
                    MaximumPossible = (int)mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount;
                }
                else
                {
                    // Otherwise the maximum is rounded down to a slice multiple. Example: 2750
                    // with a slice of 500 gives (int)5.5 * 500 = 2500.
                    MaximumPossible = (int)(mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount / mTransferAvailableOffer.SliceAmount) * (int)mTransferAvailableOffer.SliceAmount;
                }

                // Min and max are nullable, so this also counts as a range when only one of them
                // is null.
                if (mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount !=
                    mTransferAvailableOffer.PcmToViPlusMinimumPossibleAmount)
                {
                    if (mTransferAvailableOffer.PcmToViPlusMinimumPossibleAmount % 1 == 0 && mTransferAvailableOffer.PcmToViPlusMinimumPossibleAmount % mTransferAvailableOffer.SliceAmount == 0)
                    {
                        MinimumPossible = (int)mTransferAvailableOffer.PcmToViPlusMinimumPossibleAmount;
                    }
                    else
                    {
                        // The minimum is rounded up instead, so it stays inside the allowed range.
                        // Example: 320 with a slice of 500 gives ((int)0.64 + 1) * 500 = 500.
                        MinimumPossible = ((int)(mTransferAvailableOffer.PcmToViPlusMinimumPossibleAmount / mTransferAvailableOffer.SliceAmount) + 1) * (int)mTransferAvailableOffer.SliceAmount;
                    }

                    // Picker entries go from MaximumPossible down to MinimumPossible in
                    // whole-slice steps, each formatted as "N2" plus the currency symbol.
                    AmountDesiredValues = new ObservableCollection<string>();
                    var value = MaximumPossible;
                    while (value >= MinimumPossible)
                    {
                        var Text = value.ToString("N2", mCulture).Split(',')[0] + "," + value.ToString("N2", mCulture).Split(',')[1] + " " + CurrencySymbol;
                        AmountDesiredValues.Add(Text);
                        value -= (int) mTransferAvailableOffer.SliceAmount;
                    }

                    MinimumPossibleLabel = MinimumPossible.ToString("N0", mCulture) + " " + CurrencySymbol;
                }
                else
                {
                    // With a single possible amount, both labels show that amount.
                    MinimumPossibleLabel = MaximumPossible.ToString("N0", mCulture) + " " + CurrencySymbol;
                }
                
                MaximumPossibleLabel = MaximumPossible.ToString("N0", mCulture) + " " + CurrencySymbol;

                // Both the value and the slider start at the top of the TDI range.
                AmountDesiredValue = MaximumPossible;
                AmountDesiredValueSlider = MaximumPossible;
            }
        }

        /// <summary>
        /// Runs once, on the first appearance. Translations load before GetAccountInfoAsync, so
        /// LoadTranslationsAsync reads durations and promo data from the offer given to the
        /// constructor, not from the freshly loaded one.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            await LoadTranslationsAsync();

            await GetAccountInfoAsync();

            await HideLoaderAsync();

            IsBusy = false;
        }

        /// <summary>
        /// Removes the Appearing handler. Pushing Step2 or a TDI page also raises Disappearing, so
        /// coming back to this page does not reload the offer.
        /// </summary>
        private void OnDisappearingAsync()
        {
            Page.Appearing -= mAppearing;
        }

        /// <summary>
        /// Loads the offer for the contract's revolving account, rebuilds the desired-amount picker
        /// list and the min/max labels, and sets the starting amount. It then creates the commands,
        /// applies the TDI bounds and sends the page tags. On a failed or null response the offer
        /// is cleared, so all amounts fall back to 0.
        /// </summary>
        public async Task GetAccountInfoAsync()
        {
            double desiredMax = 0;
            double desiredMin = 0;

            // The contract link with Rel "revolving_account" supplies the Guid for the step
            // request; if there is none, the Guid is sent as null.
            var link = mContract?.Links?.Where(l => l.Rel == "revolving_account")
                .FirstOrDefault();

            // Maps the offer type to the request value: "StandardPromo" becomes promo, "Report"
            // becomes postponement, and anything else becomes regular.
            var offerType = mOfferType == "StandardPromo" ? "promo" : mOfferType == "Report" ? "postponement" : "regular";

            if (IsClassic)
            {
                // Classic offers use the VNF step-2 call; its response has the same fields as the
                // VPlus step-1 response used in the other branch.
                var vnfStep2Response = await mVPlusService.GetVNFStep2Async(
                    new GetVNFStep2Request
                    {
                        Guid = link?.Guid,
                        TypeCode = mContract.TypeCode
                    });

                // Called before the success check, so any handling of an unsuccessful response
                // happens here, while this method still goes on to fill the screen with zero
                // amounts.
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(vnfStep2Response, Navigation, "");
                
                if (vnfStep2Response != null && vnfStep2Response.Header.IsSuccess)
                {
                    mAccountOffer = vnfStep2Response.VirementOffer;
                    mTransferAvailableOffer = vnfStep2Response.TransfertDisponibleOffer;
                    _legalMentions = vnfStep2Response.LegalMentions;
                    _rateScaleCode = vnfStep2Response.RateScaleCode;
                }
                else
                {
                    // Clearing the offer makes desiredMax and desiredMin stay 0 below.
                    mAccountOffer = null;
                }

                vnfStep2Response = null;
            }
            else
            {
                var vPlusStep1Response = await mVPlusService.GetStep1Async(
                    new GetVPlusStep1Request
                    {
                        Guid = link?.Guid,
                        TypeCode = mContract.TypeCode,
                        OfferType = offerType
                    });
                
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(vPlusStep1Response, Navigation, "");
                
                if (vPlusStep1Response != null && vPlusStep1Response.Header.IsSuccess)
                {
                    mAccountOffer = vPlusStep1Response.VirementOffer;
                    mTransferAvailableOffer = vPlusStep1Response.TransfertDisponibleOffer;
                    _legalMentions = vPlusStep1Response.LegalMentions;
                    _rateScaleCode = vPlusStep1Response.RateScaleCode;
                }
                else
                {
                    mAccountOffer = null;
                }

                vPlusStep1Response = null;
            }

            if (mAccountOffer != null)
            {
                mLink = mAccountOffer.Links?
                    .Where(l => l.Rel == "simulate")
                    .FirstOrDefault();

                // The slice is copied only on success, so after a failure it keeps its previous
                // value (0 on the first load).
                mSliceAmount = mAccountOffer.SliceAmount;

                desiredMax = mAccountOffer.MaximumPossibleAmount;
                desiredMin = mAccountOffer.MinimumPossibleAmount;
            }

            // Lists amounts from the maximum down in whole-slice steps. Example: max 3000, min
            // 700, slice 500 gives 3000, 2500, 2000, 1500 and 1000. The (int) cast means a slice
            // below 1 adds no entries.
            AmountDesiredValues = new ObservableCollection<string>();
            var value = desiredMax;
            while (value >= desiredMin && (int) mSliceAmount > 0)
            {
                var Text = value.ToString("N2", mCulture).Split(',')[0] + "," + value.ToString("N2", mCulture).Split(',')[1] + " " + CurrencySymbol;
                AmountDesiredValues.Add(Text);
                value -= (int) mSliceAmount;
            }

            // The minimum is added as a last entry when the stepping did not land on it; in the
            // example above "700,00" follows "1 000,00". When loading fails, this entry is 0 and
            // is the only one.
            var lastValue = desiredMin.ToString("N2", mCulture).Split(',')[0] + "," + desiredMin.ToString("N2", mCulture).Split(',')[1] + " " + CurrencySymbol;
            
            // The text comparison stops the minimum from being added twice when it is already a
            // slice step from the maximum, as 500 would be in the example.
            if (AmountDesiredValues.LastOrDefault() != lastValue)
            {
                var lastValueText = lastValue;
                AmountDesiredValues.Add(lastValueText);
            }

            AmountDesiredMaximum = desiredMax;
            
            // For a single possible amount the minimum stays at its earlier value (0 on the first
            // load), so the slider runs from 0 to that amount;
            // ExecuteUpdateAmountDesiredFromSlider snaps it to one of the two ends.
            if (desiredMax != desiredMin)
            {
                AmountDesiredMinimum = desiredMin;
            }

            var amountDesiredMaximumComponents = desiredMax.ToString("N2", mCulture).Split(',');
            // Example: 1234.5 formats as "1 234,50", giving Whole "1 234," and Decimal "50 "; 1200
            // gives Whole "1 200" and Decimal " ".
            AmountDesiredMaximumWhole = amountDesiredMaximumComponents[1] != "00" ? amountDesiredMaximumComponents[0] + "," : amountDesiredMaximumComponents[0];
            AmountDesiredMaximumDecimal = amountDesiredMaximumComponents[1] != "00" ? amountDesiredMaximumComponents[1] + " " : " ";

            var amountDesiredMinimumComponents = desiredMin.ToString("N2", mCulture).Split(',');
            AmountDesiredMinimumWhole = amountDesiredMinimumComponents[1] != "00" ? amountDesiredMinimumComponents[0] + "," : amountDesiredMinimumComponents[0];
            AmountDesiredMinimumDecimal = amountDesiredMinimumComponents[1] != "00" ? amountDesiredMinimumComponents[1] + " " : " ";

            
            // The starting amount and its split display are posted to the main thread, unlike the
            // other property writes in this method.
            Device.BeginInvokeOnMainThread(() =>
            {
                AmountDesiredValue = desiredMax;
                var desiredComponents = AmountDesiredValue.ToString("N2", mCulture).Split(',');
                AmountDesiredWhole = desiredComponents[1] != "00" ? desiredComponents[0] + "," : desiredComponents[0];
                AmountDesiredDecimal = desiredComponents[1] != "00" ? desiredComponents[1] + " " : " ";
            });
            
            // Must run last, because it depends on the loaded offers: commands use mAccountOffer
            // and mSliceAmount, SetValues and SetTags use mTransferAvailableOffer.
            SetCommands();
            SetValues();
            SetTags();
        }

        /// <summary>
        /// Loads the "TransferPlusStep1" strings. Classic offers get repayment-period labels
        /// formatted with the offer's month bounds, and other offers get the monthly-instalment
        /// title. Promo offers also get the two-span promo text and a validity date formatted
        /// dd/MM/yyyy.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("TransferPlusStep1");

            if (IsClassic)
            {
                MonthlySliderTitle = Translations["TransferPlusStep1_Label_RepaymentPeriod"];
                MonthlySliderValue = string.Format(Translations["TransferPlusStep1_Label_RepaymentPeriod_Value"], mAccountOffer.MinimumPossibleDurationInMonth);
                MonthlySliderMinValue = string.Format(Translations["TransferPlusStep1_Label_RepaymentPeriod_Value"], mAccountOffer.MinimumPossibleDurationInMonth);
                MonthlySliderMaxValue = string.Format(Translations["TransferPlusStep1_Label_RepaymentPeriod_Value"], mAccountOffer.MaximumPossibleDurationInMonth);
            }
            else
            {
                MonthlySliderTitle = Translations["TransferPlusStep1_Label_Monthly"];
            }

            if (IsPromo)
            {
                Promo1 = new FormattedString();
                Promo1.Spans.Add(new Span
                {
                    Text = string.Format(Translations["TransferPlusStep1_Label_PromoFirst"], mAccountOffer.PromotionalRate, mAccountOffer.DurationInMonth),
                    FontAttributes = FontAttributes.Bold
                });
                Promo1.Spans.Add(new Span
                {
                    Text = string.Format(Translations["TransferPlusStep1_Label_PromoSecond"], mAccountOffer.DurationInMonth),
                });

                // If ValidityDate is null, the format argument is null.
                Promo2 = string.Format(Translations["TransferPlusStep1_Label_PromoDate"], mAccountOffer.ValidityDate?.ToString("dd/MM/yyyy"));
            }
        }

        /// <summary>
        /// Moves the desired amount one slice up or down, clamped to the slider bounds. Example: at
        /// 2500 with a slice of 500 and a maximum of 2750, increment gives 2750, not 3000. The new
        /// value goes through AmountDesiredValueAsync, which starts a simulation.
        /// </summary>
        private void ExecuteUpdateAmountDesiredFromButtons(string type)
        {
            if (type == "increment")
            {
                if (mAccountOffer.MinimumPossibleAmount != mAccountOffer.MaximumPossibleAmount)
                {
                    if ((AmountDesiredValue + mSliceAmount) <= AmountDesiredMaximum)
                    {
                        // The equality check avoids starting a simulation again for an amount
                        // already requested, because the AmountDesiredValueAsync setter starts one
                        // on every write.
                        if (AmountDesiredValueAsync != (AmountDesiredValue + mSliceAmount))
                        {
                            AmountDesiredValueAsync = AmountDesiredValue + mSliceAmount;
                        }
                    }
                    else
                    {
                        if (AmountDesiredValueAsync != AmountDesiredMaximum)
                        {
                            AmountDesiredValueAsync = AmountDesiredMaximum;
                        }
                    }
                }
                else
                {
                    // With a single possible amount the buttons switch between that amount and 0
                    // and set the value directly, without starting a simulation.
                    AmountDesiredValue = mAccountOffer.MaximumPossibleAmount;
                    return;
                }
            }
            else if (type == "decrement")
            {
                if (mAccountOffer.MinimumPossibleAmount != mAccountOffer.MaximumPossibleAmount)
                {
                    if ((AmountDesiredValue - mSliceAmount) >= AmountDesiredMinimum)
                    {
                        if (AmountDesiredValueAsync != (AmountDesiredValue - mSliceAmount))
                        {
                            AmountDesiredValueAsync = AmountDesiredValue - mSliceAmount;
                        }
                    }
                    else
                    {
                        if (AmountDesiredValueAsync != AmountDesiredMinimum)
                        {
                            AmountDesiredValueAsync = AmountDesiredMinimum;
                        }
                    }
                }
                else
                {
                    AmountDesiredValue = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// Snaps the slider value to a valid amount and requests a simulation for it. A value of 0
        /// or below requests nothing.
        /// </summary>
        private void ExecuteUpdateAmountDesiredFromSlider()
        {
            // For a single possible amount the slider, which runs from 0 to that amount, acts as a
            // toggle. Example: with a maximum of 1000, 499 gives 0 and 500 gives 1000.
            if (mAccountOffer.MinimumPossibleAmount == mAccountOffer.MaximumPossibleAmount)
            {
                if (AmountDesiredValue < mAccountOffer.MaximumPossibleAmount / 2)
                {
                    AmountDesiredValue = 0;
                }
                else
                {
                    AmountDesiredValue = mAccountOffer.MaximumPossibleAmount;
                }
            }

            if (AmountDesiredValue > 0)
            {
                // The exact bounds pass through unrounded, so a minimum or maximum that is not a
                // multiple of the slice stays reachable.
                if (AmountDesiredValue == mAccountOffer.MinimumPossibleAmount ||
                    AmountDesiredValue == mAccountOffer.MaximumPossibleAmount)
                {
                    if (AmountDesiredValueAsync != AmountDesiredValue)
                    {
                        AmountDesiredValueAsync = AmountDesiredValue;
                    }
                }
                else
                {
                    // Other values are rounded to the nearest multiple of the slice. Example: 1740
                    // / 500 = 3.48, which rounds to 3 and gives 1500. Math.Round rounds halves to
                    // even, so 1250 / 500 = 2.5 becomes 2 and gives 1000.
                    var restDivision = Math.Round(AmountDesiredValue / mSliceAmount);
                    
                    AmountDesiredValue = restDivision * mSliceAmount;

                    if (AmountDesiredValueAsync != AmountDesiredValue)
                    {
                        AmountDesiredValueAsync = AmountDesiredValue;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the selected picker text back into a number: the text before the first character
        /// of the currency symbol, trimmed and parsed with the same fr-FR culture that formatted
        /// it. Example: "2 500,00 €" gives 2500.
        /// </summary>
        private void ExecuteUpdateAmountDesiredFromPicker()
        {
            AmountDesiredValue =
                Convert.ToDouble(
                    AmountDesiredPickerValue.Split(CurrencySymbol.ToCharArray()[0])[0].Trim(), mCulture);

            if (AmountDesiredValueAsync != AmountDesiredValue)
            {
                AmountDesiredValueAsync = AmountDesiredValue;
            }
        }

        /// <summary>
        /// Shows the new desired amount at once, then after a one-second debounce either fetches
        /// the monthly simulation (non-Classic) or rebuilds the duration list (Classic). It is
        /// usually started without being awaited, from the AmountDesiredValueAsync setter or from
        /// UpdateMonthlyAmount.
        /// </summary>
        public async Task UpdateDesiredAmountAsync(double newValue)
        {           
            AmountDesiredValue = newValue;
            var amountDesired = AmountDesiredValue.ToString("N2", mCulture).Split(',');
            AmountDesiredWhole = amountDesired[1] != "00" ? amountDesired[0] + "," : amountDesired[0];
            AmountDesiredDecimal = amountDesired[1] != "00" ? amountDesired[1] + " " : " ";
            
            // Example: calls at 0 s and 0.4 s get ids 1 and 2. At 1 s the first call sees id 2,
            // does nothing and leaves the loader showing; at 1.4 s the second call runs the
            // simulation and then hides the loader.
            var requestId = ++mSimulationRequestId;
            IsLoaderMonthlyVisible = true;

            // This acts as a debounce. If another call starts during the one-second wait, this
            // call skips the simulation and leaves the request and the loader to the later call.
            await Task.Delay(1000);
            if (requestId == mSimulationRequestId)
            {
                if (!IsClassic)
                {
                    // Here only "Report" is mapped to postponement; every other offer type,
                    // "StandardPromo" included, is sent as regular.
                    var updatedMonthly = await mVPlusService.GetVPlusSimulationAsync(
                        new GetVPlusSimulationRequest
                        {
                            Amount = AmountDesiredValue,
                            Guid = mLink.Guid,
                            OfferType = mOfferType == "Report" ? "postponement" : "regular"
                        });
                    
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(updatedMonthly, Navigation, "");
                    
                    // updatedMonthly is null-checked, like the responses in GetAccountInfoAsync.
                    if (updatedMonthly != null && updatedMonthly.Header.IsSuccess && requestId == mSimulationRequestId)
                    {
                        // The id is checked again after the web call, so a reply for an amount the
                        // user has since changed is dropped and does not overwrite newer results.
                        mSimulation = updatedMonthly.Simulation;

                        AmountMonthlyMaximum = updatedMonthly.
                            Simulation.MaximumPossibleMonthlyInstallment;

                        var amountMonthlyMaximumComponents = AmountMonthlyMaximum.ToString("N2", mCulture).Split(',');
                        AmountMonthlyMaximumWhole = amountMonthlyMaximumComponents[1] != "00" ? amountMonthlyMaximumComponents[0] + "," : amountMonthlyMaximumComponents[0];
                        AmountMonthlyMaximumDecimal = amountMonthlyMaximumComponents[1] != "00" ? amountMonthlyMaximumComponents[1] + " " : " ";

                        AmountMonthlyMinimum = updatedMonthly.
                            Simulation.MinimumPossibleMonthlyInstallment;

                        var amountMonthlyMinimumComponents = AmountMonthlyMinimum.ToString("N2", mCulture).Split(',');
                        AmountMonthlyMinimumWhole = amountMonthlyMinimumComponents[1] != "00" ? amountMonthlyMinimumComponents[0] + "," : amountMonthlyMinimumComponents[0];
                        AmountMonthlyMinimumDecimal = amountMonthlyMinimumComponents[1] != "00" ? amountMonthlyMinimumComponents[1] + " " : " ";

                        AmountMonthlyDoubleValues = new ObservableCollection<double>();
                        AmountMonthlyStringValues = new ObservableCollection<string>();
                        
                        // A fractional minimum is listed first as its own entry. Example: minimum
                        // 45.30 and maximum 48.75 give 45.30, 46, 47, 48 and 48.75.
                        if (AmountMonthlyMinimum != Math.Ceiling(AmountMonthlyMinimum))
                        {
                            AmountMonthlyDoubleValues.Add(AmountMonthlyMinimum);
                            var value = AmountMonthlyMinimum.ToString("N2", mCulture).Split(',')[0] + "," + AmountMonthlyMinimum.ToString("N2", mCulture).Split(',')[1] + " " + CurrencySymbol;
                            AmountMonthlyStringValues.Add(value);
                        }

                        // The whole amounts from Ceiling(min) to Floor(max) are listed in steps of
                        // 1; a whole-number minimum such as 45 is therefore added here and not
                        // above.
                        for (var i = Math.Ceiling(AmountMonthlyMinimum);
                            i <= Math.Floor(AmountMonthlyMaximum);
                            i++)
                        {
                            AmountMonthlyDoubleValues.Add(i);
                            var value = i.ToString("N2", mCulture).Split(',')[0] + "," + i.ToString("N2", mCulture).Split(',')[1] + " " + CurrencySymbol;
                            AmountMonthlyStringValues.Add(value);
                        }
                        
                        // A fractional maximum is added last, so the list stays in ascending order
                        // for AmountMonthlyValue.
                        if (AmountMonthlyMaximum != Math.Floor(AmountMonthlyMaximum))
                        {
                            AmountMonthlyDoubleValues.Add(AmountMonthlyMaximum);
                            var value = AmountMonthlyMaximum.ToString("N2", mCulture).Split(',')[0] + "," + AmountMonthlyMaximum.ToString("N2", mCulture).Split(',')[1] + " " + CurrencySymbol;
                            AmountMonthlyStringValues.Add(value); 
                        }
                        
                        
                        // Goes through the SliderValue setter, which turns the amount into a
                        // fraction of the range. Example: 47 between 45.30 and 48.75 gives (47 -
                        // 45.3) / 3.45, about 0.49.
                        SliderValue = updatedMonthly.Simulation
                            .ProposedMonthlyInstallment;

                        // The instalment text shows the server's proposed amount, not the amount
                        // the slider snaps to.
                        var amountMonthlyComponents = updatedMonthly.Simulation.ProposedMonthlyInstallment.ToString("N2", mCulture).Split(',');
                        AmountMonthlyWhole = amountMonthlyComponents[1] != "00" ? amountMonthlyComponents[0] + "," : amountMonthlyComponents[0];
                        AmountMonthlyDecimal = amountMonthlyComponents[1] != "00" ? amountMonthlyComponents[1] + " " : " ";
                    }
                }
                else
                {
                    // Classic mode lists one label per month count, from the minimum to the
                    // maximum duration of the offer.
                    AmountMonthlyStringValues = new ObservableCollection<string>();
                    for (var i = mAccountOffer.MinimumPossibleDurationInMonth; i <= mAccountOffer.MaximumPossibleDurationInMonth; i++)
                    {
                        AmountMonthlyStringValues.Add(string.Format(Translations["TransferPlusStep1_Label_RepaymentPeriod_Value"], i));
                    }

                    // Takes the leading token of the current duration label as the month count, so
                    // the translated label must begin with the number. The parse uses the current
                    // culture.
                    SliderValue = Convert.ToDouble(MonthlySliderValue.Split(' ')[0]);
                }

            }

            // Only the latest request hides the loader, so it stays visible while a newer request
            // is still waiting or loading.
            if (requestId == mSimulationRequestId)
            {
                IsLoaderMonthlyVisible = false;
            }
        }

        /// <summary>
        /// Ignores slider changes while a simulation is running, because the value list and bounds
        /// that AmountMonthlyValue depends on may be about to change.
        /// </summary>
        private void ExecuteUpdateMonthlyAmountFromSliderAsync()
        {
            if (!IsLoaderMonthlyVisible)
            {
                UpdateMonthlyAmount(AmountMonthlyValue);
            }
        }

        /// <summary>
        /// Non-Classic picker entries are parsed like the desired-amount picker. Classic entries
        /// are parsed from the leading month count of the duration label, with the current culture
        /// instead of fr-FR.
        /// </summary>
        private void ExecuteUpdateMonthlyAmountFromPicker()
        {
            if (MonthlyAmountPickerValue != null) 
            {
                if (!IsClassic)
                {
                    var amount = Convert.ToDouble(
                        MonthlyAmountPickerValue.Split(CurrencySymbol.ToCharArray()[0])[0].Trim(),
                        mCulture);

                    UpdateMonthlyAmount(amount);
                }
                else
                {
                    var amount = Convert.ToDouble(
                        MonthlyAmountPickerValue.Split(' ')[0]);

                    UpdateMonthlyAmount(amount);
                }
            }
        }

        /// <summary>
        /// Steps the monthly value by 1, clamped to the range. Non-Classic offers step in currency
        /// units between the simulated minimum and maximum instalments; Classic offers step in
        /// months between the offer's durations. Example: 48 with a maximum of 48.75 becomes 48.75
        /// on increment.
        /// </summary>
        private void ExecuteUpdateMonthlyAmountFromButtonsAsync(string type)
        {
            double valueToSet = AmountMonthlyValue;
            if (!IsClassic)
            {
                if (type == "increment")
                {
                    if ((valueToSet + 1) <= AmountMonthlyMaximum)
                    {
                        UpdateMonthlyAmount(valueToSet + 1);
                    }
                    else
                    {
                        UpdateMonthlyAmount(AmountMonthlyMaximum);
                    }
                }
                else if (type == "decrement")
                {
                    if ((valueToSet - 1) >= AmountMonthlyMinimum)
                    {
                        UpdateMonthlyAmount(valueToSet - 1);
                    }
                    else
                    {
                        UpdateMonthlyAmount(AmountMonthlyMinimum);
                    }
                }
            }
            else 
            { 
                if (type == "increment")
                {
                    if ((valueToSet + 1) <= mAccountOffer.MaximumPossibleDurationInMonth)
                    {
                        UpdateMonthlyAmount(valueToSet + 1);
                    }
                    else
                    {
                        UpdateMonthlyAmount(mAccountOffer.MaximumPossibleDurationInMonth);
                    }
                }
                else if (type == "decrement")
                {
                    if ((valueToSet - 1) >= mAccountOffer.MinimumPossibleDurationInMonth)
                    {
                        UpdateMonthlyAmount(valueToSet - 1);
                    }
                    else
                    {
                        UpdateMonthlyAmount(mAccountOffer.MinimumPossibleDurationInMonth);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the chosen monthly value and refreshes its display. For Classic offers it also
        /// rewrites the duration label and starts the debounced UpdateDesiredAmountAsync again
        /// without awaiting it; in Classic mode that call only rebuilds the duration list.
        /// </summary>
        public void UpdateMonthlyAmount(double newValue)
        {
            // For non-Classic offers the setter turns the amount into a fraction of the range; for
            // Classic offers it stores the month count as is.
            SliderValue = newValue;
            if (!IsClassic)
            {
                var amountMonthly = newValue.ToString("N2", mCulture).Split(',');
                AmountMonthlyWhole = amountMonthly[1] != "00" ? amountMonthly[0] + "," : amountMonthly[0];
                AmountMonthlyDecimal = amountMonthly[1] != "00" ? amountMonthly[1] + " " : " ";
            }
            else
            {
                MonthlySliderValue = string.Format(Translations["TransferPlusStep1_Label_RepaymentPeriod_Value"], SliderValue);
                UpdateDesiredAmountAsync(AmountDesiredValue);
            }
        }

        /// <summary>
        /// Sends the continue analytics, then opens Step2. Non-Classic offers go straight to Step2
        /// with the stored simulation. Classic offers first call VNF step 3 with the chosen amount
        /// and duration and continue only if that call succeeds.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            // Continuing is blocked while a simulation is pending, so Step2 never gets a
            // simulation that is out of date.
            if (IsLoaderMonthlyVisible)
            {
                return;
            }

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName,
                new Dictionary<string, string>
                {
                    ["ACTION"] = "Navigate",
                    ["BUTTON"] = "continuer",
                    ["TypeCode"] = mContract.TypeCode
                });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                ATInternetTags.VIREMENT_DEMANDE1_TAG_EVENT, GestureAction.Navigate, "continuer");

            // Same TDI test as SetTags: both transfer directions must be present.
            bool isTdi = mTransferAvailableOffer != null && mTransferAvailableOffer.PcmToViPlusMaximumPossibleAmount != null && mTransferAvailableOffer.ViPlusToPcmMaximumPossibleAmount != null;

            switch (mOfferType)
            {
                case "Report":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        isTdi ? ATInternetTags.VIREMENT_REPORT_DEMANDE1_TDI_VALIDER : ATInternetTags.VIREMENT_REPORT_DEMANDE1_VALIDER, GestureAction.Navigate, "continuer");
                    break;
                case "StandardPromo":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        isTdi ? ATInternetTags.VIREMENT_PROMO_DEMANDE1_TDI_VALIDER : ATInternetTags.VIREMENT_PROMO_DEMANDE1_VALIDER, GestureAction.Navigate, "continuer");
                    break;
                case "StandardRegular":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        isTdi ? ATInternetTags.VIREMENT_DEMANDE1_TDI_VALIDER : ATInternetTags.VIREMENT_DEMANDE1_VALIDER, GestureAction.Navigate, "continuer");
                    break;
                case "Classic":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        isTdi ? ATInternetTags.VIREMENT_VNF_DEMANDE1_TDI_VALIDER : ATInternetTags.VIREMENT_VNF_DEMANDE1_VALIDER, GestureAction.Navigate, "continuer");
                    break;
            }

            // Cleared again in Step2_Disappearing; if the Classic step-3 call fails, no page is
            // pushed and the flag stays true.
            IsContinueClicked = true;

            if (!IsClassic)
            {
                var step2Page = new Views.Account.TransferPlus.Step2(mAccount, CurrencySymbol, AmountDesiredValue,
                    AmountMonthlyValue, mContract.TypeCode, mSimulation, mOfferType, mAccountOffer, _rateScaleCode);
                step2Page.Disappearing += Step2_Disappearing;
                await Navigation.PushAsync(step2Page);
            }
            else
            {
                // The duration is the leading number of the current duration label, converted with
                // Convert.ToInt32, and the Guid comes from the offer's "simulate" link.
                var step3Request = new GetVNFStep3Request
                {
                    Amount = AmountDesiredValue,
                    Duration = Convert.ToInt32(MonthlySliderValue.Split(' ')[0]),
                    Guid = mLink.Guid,
                    RateScaleCode = _rateScaleCode
                };
                
                var updatedMonthly = await mVPlusService.GetVNFStep3Async(step3Request);
                
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(updatedMonthly, Navigation, "");
                
                // On failure nothing is pushed; ProcessUnsuccessfulResponseAsync above has already
                // run for that response.
                if (updatedMonthly != null && updatedMonthly.Header.IsSuccess)
                {
                    mSimulationVNF = updatedMonthly.Simulation;
                    // The Classic Step2 page gets the contract's revolving-account Guid and the
                    // step-3 legal mentions, while the non-Classic page gets the rate scale code
                    // instead.
                    var linkToUse = mContract.Links
                        .FirstOrDefault(l => l.Rel == "revolving_account");
                    var nextPage =
                        new Views.Account.TransferPlus.Step2(mAccount, CurrencySymbol, AmountDesiredValue, AmountMonthlyValue, mContract.TypeCode, mSimulationVNF, mOfferType, mAccountOffer, linkToUse.Guid, updatedMonthly.LegalMentions);
                    nextPage.Disappearing += Step2_Disappearing;
                    await Navigation.PushAsync(nextPage);
                }
            }
        }

        /// <summary>
        /// Runs when a pushed Step2 page goes away. The "back" tag for the offer type is sent only
        /// when Step2's own view model did not record a continue, so moving forward from Step2 is
        /// not counted as a return.
        /// </summary>
        private void Step2_Disappearing(object sender, EventArgs e)
        {
            IsContinueClicked = false;

            // Assumes the sender is a Step2 page whose BindingContext is a VMStep2.
            if (((VMStep2) ((Views.Account.TransferPlus.Step2) sender).BindingContext).IsContinueClicked)
            {
                return;
            }

            switch (mOfferType)
            {
                case "Report":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        ATInternetTags.VIREMENT_REPORT_DEMANDEE2_RETOUR, GestureAction.Exit, "demande-virement-+");
                    break;
                case "StandardPromo":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        ATInternetTags.VIREMENT_PROMO_DEMANDEE2_RETOUR, GestureAction.Exit, "demande-virement-+");
                    break;
                case "StandardRegular":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        ATInternetTags.VIREMENT_DEMANDE2_RETOUR, GestureAction.Exit, "demande-virement-+");
                    break;
                case "Classic":
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        ATInternetTags.VIREMENT_VNF_DEMANDE2_RETOUR, GestureAction.Exit, "demande-virement-+");
                    break;
            }
        }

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
        
        public Thickness MarginForMonthly
        {
            get => mMarginForMonthly;
            set => SetProperty(ref mMarginForMonthly, value);
        }
        public bool IsPromo
        {
            get => mIsPromo;
            set => SetProperty(ref mIsPromo, value);
        }

        public FormattedString Promo1
        {
            get => mPromo1;
            set => SetProperty(ref mPromo1, value);
        }

        public string Promo2
        {
            get => mPromo2;
            set => SetProperty(ref mPromo2, value);
        }
        public double AmountDesiredMinimum
        {
            get => mAmountDesiredMinimum;
            set => SetProperty(ref mAmountDesiredMinimum, value);
        }

        public double AmountDesiredMaximum
        {
            get => mAmountDesiredMaximum;
            set => SetProperty(ref mAmountDesiredMaximum, value);
        }
        /// <summary>
        /// For Classic offers these bounds are month counts; otherwise they are the 0..1 bounds of
        /// the fraction in SliderValue.
        /// </summary>
        public double MonthlyDesiredMaximum
        {
            get => mMonthlyDesiredMaximum;
            set => SetProperty(ref mMonthlyDesiredMaximum, value);
        }
        public double MonthlyDesiredMinimum
        {
            get => mMonthlyDesiredMinimum;
            set => SetProperty(ref mMonthlyDesiredMinimum, value);
        }
        public string MonthlySliderTitle
        {
            get => mMonthlySliderTitle;
            set => SetProperty(ref mMonthlySliderTitle, value);
        }

        public string MonthlySliderValue
        {
            get => mMonthlySliderValue;
            set => SetProperty(ref mMonthlySliderValue, value);
        }

        public string MonthlySliderMinValue
        {
            get => mMonthlySliderMinValue;
            set => SetProperty(ref mMonthlySliderMinValue, value);
        }

        public string MonthlySliderMaxValue
        {
            get => mMonthlySliderMaxValue;
            set => SetProperty(ref mMonthlySliderMaxValue, value);
        }
        public bool IsClassic
        {
            get => mIsClassic;
            set => SetProperty(ref mIsClassic, value);
        }
        public double AmountDesiredValue
        {
            get => mAmountDesiredValue;
            set => SetProperty(ref mAmountDesiredValue, value);
        }

        /// <summary>
        /// Writing this property is how an amount is submitted: every set, even with an unchanged
        /// value, starts UpdateDesiredAmountAsync without awaiting it. That is why the callers
        /// compare before writing.
        /// </summary>
        public double AmountDesiredValueAsync
        {
            get => mAmountDesiredValueAsync;
            set
            {
                SetProperty(ref mAmountDesiredValueAsync, value);
                UpdateDesiredAmountAsync(mAmountDesiredValueAsync);
            }
        }

        public string AmountDesiredWhole
        {
            get => mAmountDesiredWhole;
            set => SetProperty(ref mAmountDesiredWhole, value);
        }

        public string AmountDesiredDecimal
        {
            get => mAmountDesiredDecimal;
            set => SetProperty(ref mAmountDesiredDecimal, value);
        }

        public string AmountDesiredMinimumWhole
        {
            get => mAmountDesiredMinimumWhole;
            set => SetProperty(ref mAmountDesiredMinimumWhole, value);
        }

        public string AmountDesiredMinimumDecimal
        {
            get => mAmountDesiredMinimumDecimal;
            set => SetProperty(ref mAmountDesiredMinimumDecimal, value);
        }

        public string AmountDesiredMaximumWhole
        {
            get => mAmountDesiredMaximumWhole;
            set => SetProperty(ref mAmountDesiredMaximumWhole, value);
        }

        public string AmountDesiredMaximumDecimal
        {
            get => mAmountDesiredMaximumDecimal;
            set => SetProperty(ref mAmountDesiredMaximumDecimal, value);
        }

        public ObservableCollection<string> AmountDesiredValues
        {
            get => mAmountDesiredValues;
            set => SetProperty(ref mAmountDesiredValues, value);
        }

        public ObservableCollection<double> AmountMonthlyDoubleValues
        {
            get => mAmountMonthlyDoubleValues;
            set => SetProperty(ref mAmountMonthlyDoubleValues, value);
        }

        public ObservableCollection<string> AmountMonthlyStringValues
        {
            get => mAmountMonthlyStringValues;
            set => SetProperty(ref mAmountMonthlyStringValues, value);
        }

        public string MonthlyAmountPickerValue
        {
            get => mMonthlyAmountPickerValue;
            set => SetProperty(ref mMonthlyAmountPickerValue, value);
        }

        public string AmountDesiredPickerValue
        {
            get => mAmountDesiredPickerValue;
            set => SetProperty(ref mAmountDesiredPickerValue, value);
        }

        public double AmountMonthlyMinimum
        {
            get => mAmountMonthlyMinimum;
            set => SetProperty(ref mAmountMonthlyMinimum, value);
        }

        public double AmountMonthlyMaximum
        {
            get => mAmountMonthlyMaximum;
            set => SetProperty(ref mAmountMonthlyMaximum, value);
        }


        /// <summary>
        /// Classic offers return the whole number of months in SliderValue. Other offers turn the
        /// 0..1 fraction back into an amount and return the closest entry in
        /// AmountMonthlyDoubleValues. Example: 0.49 with bounds 45.30 and 48.75 gives about 47.0,
        /// so 47 is returned. Before the first simulation it returns 0.
        /// </summary>
        public double AmountMonthlyValue
        {
            get
            {
                if (IsClassic)
                    return (int)SliderValue;

                if (AmountMonthlyDoubleValues != null)
                {
                    // Math.Max keeps the target amount from going below the minimum, even for a
                    // negative fraction.
                    return AmountMonthlyDoubleValues.OrderBy(x =>
                        Math.Abs(x - System.Math.Max(AmountMonthlyMinimum,
                        SliderValue * (AmountMonthlyMaximum - AmountMonthlyMinimum) +
                        AmountMonthlyMinimum))
                    ).First();
                }
                return 0;

            }
            set => SetProperty(ref mAmountMonthlyValue, value);
        }

        /// <summary>
        /// In non-Classic mode the setter stores a fraction of the monthly range. A value equal to
        /// the minimum becomes 0, and a value above 1 is taken as an amount and scaled: (value -
        /// min) / (max - min). A value from 0 to 1 that is not the minimum is kept as is, because
        /// it is taken to be a fraction already.
        /// </summary>
        public double SliderValue
        {
            get => mSliderValue;
            set
            {
                if (!IsClassic)
                {
                    if (value == AmountMonthlyMinimum)
                    {
                        value = 0;
                    }
                    else if (value > 1)
                    {
                        value = (value - AmountMonthlyMinimum) / (AmountMonthlyMaximum - AmountMonthlyMinimum);
                    }
                }
                SetProperty(ref mSliderValue, value);
            }
        }

        /// <summary>
        /// These TDI bounds and labels are plain auto-properties: SetValues changes them without
        /// raising a change notification.
        /// </summary>
        public double MaximumPossible { get; set; }

        public double MinimumPossible { get; set; }

        public string MaximumPossibleLabel { get; set; }

        public string MinimumPossibleLabel { get; set; }

        public string AmountMonthlyWhole
        {
            get => mAmountMonthlyWhole;
            set => SetProperty(ref mAmountMonthlyWhole, value);
        }

        public string AmountMonthlyDecimal
        {
            get => mAmountMonthlyDecimal;
            set => SetProperty(ref mAmountMonthlyDecimal, value);
        }

        public string AmountMonthlyMinimumWhole
        {
            get => mAmountMonthlyMinimumWhole;
            set => SetProperty(ref mAmountMonthlyMinimumWhole, value);
        }

        public string AmountMonthlyMinimumDecimal
        {
            get => mAmountMonthlyMinimumDecimal;
            set => SetProperty(ref mAmountMonthlyMinimumDecimal, value);
        }

        public string AmountMonthlyMaximumWhole
        {
            get => mAmountMonthlyMaximumWhole;
            set => SetProperty(ref mAmountMonthlyMaximumWhole, value);
        }

        public string AmountMonthlyMaximumDecimal
        {
            get => mAmountMonthlyMaximumDecimal;
            set => SetProperty(ref mAmountMonthlyMaximumDecimal, value);
        }

        /// <summary>
        /// Each change also recolours the continue button, grey while a simulation is pending and
        /// "brightOlive" once it is done, matching the check in ExecuteContinueAsync.
        /// </summary>
        public bool IsLoaderMonthlyVisible
        {
            get => mIsLoaderMonthlyVisible;
            set
            {
                SetProperty(ref mIsLoaderMonthlyVisible, value);
                ContinueButtonColour = mIsLoaderMonthlyVisible
                    ? (Color)Application.Current.Resources["pinkishGrey"]
                    : (Color)Application.Current.Resources["brightOlive"];
            }
        }

        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }

        public string CurrencySymbol { get; set; }

        public Rectangle SpeechBubbleStartPos
        {
            get => mSpeechBubbleStartPos;
            set => SetProperty(ref mSpeechBubbleStartPos, value);
        }
        public bool IsSpeechBubbleVisible
        {
            get => mIsSpeechBubbleVisible;
            set => SetProperty(ref mIsSpeechBubbleVisible, value);
        }

        public GridLength SpeechBubbleHeight
        {
            get => mSpeechBubbleHeight;
            set => SetProperty(ref mSpeechBubbleHeight, value);
        }

        public FormattedString MoreAvailableLabel
        {
            get => mMoreAvailableLabel;
            set => SetProperty(ref mMoreAvailableLabel, value);
        }

        /// <summary>
        /// Set just before another page is pushed; Step2 is given the same flag on its own view
        /// model, which is what Step2_Disappearing checks.
        /// </summary>
        public bool IsContinueClicked { get; set; }

        public double AmountDesiredValueSlider
        {
            get => mAmountDesiredValueSlider;
            set => SetProperty(ref mAmountDesiredValueSlider, value);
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

        public ICommand PickerAmountDesiredChanged
        {
            get => mPickerAmountDesiredChanged;
            set => SetProperty(ref mPickerAmountDesiredChanged, value);
        }

        public ICommand MonthlyAmountFromButtonsCommand
        {
            get => mMonthlyAmountFromButtonsCommand;
            set => SetProperty(ref mMonthlyAmountFromButtonsCommand, value);
        }
        public ICommand MonthlyAmountFromSliderCommand
        {
            get => mMonthlyAmountFromSliderCommand;
            set => SetProperty(ref mMonthlyAmountFromSliderCommand, value);
        }

        public ICommand PickerMonthlyAmountChanged
        {
            get => mPickerMonthlyAmountChanged;
            set => SetProperty(ref mPickerMonthlyAmountChanged, value);
        }

        public ICommand ContinueCommand
        {
            get => mContinueCommand;
            set => SetProperty(ref mContinueCommand, value);
        }

        public ICommand SpeechBubbleMaxAmountCommand
        {
            get => mSpeechBubbleMaxAmountCommand;
            set => SetProperty(ref mSpeechBubbleMaxAmountCommand, value);
        }
        
        public ICommand ShowLegalMentionsCommand
        {
            get => mShowLegalMentionsCommand;
            set => SetProperty(ref mShowLegalMentionsCommand, value);
        }
    }
}
