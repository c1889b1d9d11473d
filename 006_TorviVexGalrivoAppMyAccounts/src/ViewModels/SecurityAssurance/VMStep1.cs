/*
 * Drives the first of the security assurance steps. Three expandable card views each offer a left
 * and a right choice, and they are unlocked one after another as the user picks a side. The
 * choices are passed to the Step2 page when Continue is tapped. The constructor builds the views
 * and colours, records the page-view tags and hooks the page's Appearing event. Each appearance
 * shows a loader, loads the page's translation dictionary and fills the description texts with
 * amounts from the Eligibility object. Each of the three selection handlers enables the next view,
 * only the last one enables Continue, and IsBusy stays true until the first load finishes.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Colors;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using System.Globalization;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance
{
    public class VMStep1 : PageViewModel
    {
        private readonly Eligibility mEligibility;
        /// <summary>
        /// Callback supplied by the caller and invoked without a null check at the end of each of
        /// the three selection handlers, so it must not be null.
        /// </summary>
        private readonly Action mScollToBottom;

        /// <summary>
        /// Null until LoadTranslationsAsync finishes on the first appearance; the selection handler
        /// for the first view checks for this before reading it.
        /// </summary>
        private Dictionary<string,string> mTranslations;


        private bool mIsContinueEnabled;
        private Color mContinueButtonColour;       


        /// <summary>
        /// Handlers and ExecContinueAsync index this collection directly as 0, 1 and 2, so the
        /// order in which the views are added matters.
        /// </summary>
        private ObservableRangeCollection<VMExpandableView> mExpandableViews;

        private string mExpandableView1LeftBlockDescription;
        private string mExpandableView1RightBlockDescription;
        private string mExpandableView2LeftBlockDescription;
        private string mExpandableView2RightBlockDescription;
        private string mExpandableView3LeftBlockDescription;
        private string mExpandableView3RightBlockDescription;
        /// <summary>
        /// Set to true only when the right-hand card of the third view is picked, and back to false
        /// when the left-hand one is.
        /// </summary>
        private bool mIsExpandableView3BottomLabelVisible;

        private VMStepsContainer mVMStepsContainer;

        public VMStep1(INavigation navigation, Page page, Eligibility eligibility, TitleBarDTO titleBarInfo, Action scollToBottom) : base(navigation, page, titleBarInfo)
        {
            // Set busy
            IsBusy = true;

            mEligibility = eligibility;
            mScollToBottom = scollToBottom;

            // Continue starts grey and disabled; ExecuteEffectiveContractDateChanged switches it
            // to brightOlive once the third choice is made.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

            VMStepsContainer = new VMStepsContainer(1,4);


            ExpandableViews = new ObservableRangeCollection<VMExpandableView>();

            // Only the first view starts expanded and enabled; the other two are enabled later by
            // the selection handlers.
            VMExpandableView expandableView1 = new()
            {
                Position = 0,
                IsExpanded = true,
                IsEnabled = true,
                LeftBlockIcon = "picto_blk_user",
                RightBlockIcon = "picto_blk_users"
            };

            VMExpandableView expandableView2 = new()
            {
                Position = 1,
                IsExpanded = false,
                IsEnabled = false,
                LeftBlockIcon = "picto_blk_coin",
                RightBlockIcon = "picto_blk_coins"
            };

            VMExpandableView expandableView3 = new()
            {
                Position = 2,
                IsExpanded = false,
                IsEnabled = false,
                LeftBlockIcon = "picto_blk_date",
                RightBlockIcon = "picto_blk_dateplus30"
            };

            // Added in Position order so that index and Position agree for the numeric lookups
            // used elsewhere.
            ExpandableViews.Add(expandableView1);
            ExpandableViews.Add(expandableView2);
            ExpandableViews.Add(expandableView3);

            // Init background and text colors 
            BackgroundColors = new VMBackgroundColor((Color)Application.Current.Resources["beige"], (Color)Application.Current.Resources["white"]);
            TextColors = new VMBackgroundColor((Color)Application.Current.Resources["brightOlive"], (Color)Application.Current.Resources["black"]);

            SetTags();

            SetEventHandlers(page);

            SetCommands();            
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName, null);
            SetPageTagging(ATInternetTags.GMP1_TAG);

            App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent(@"gmp_1", null);

            
        }

        private void SetCommands()
        {
            // None of the commands has a CanExecute predicate, so ExecContinueAsync checks
            // IsContinueEnabled itself. Each command parameter is cast to string, and a non-string
            // parameter throws InvalidCastException.
            ContinueCommand = new Command(async () => await ExecContinueAsync());

            FormulaContributionChangedCommand = new Command(async (side) => await ExecuteFormulaContributionChangedAsync((string)side));
            PaymentMethodChangedCommand = new Command(async (side) => await ExecutePaymentMethodChangedAsync((string)side));
            EffectiveContractDateChangedCommand = new Command((side) => ExecuteEffectiveContractDateChanged((string)side));

            
        }

        /// <summary>
        /// Marks the pick in the first view, whose left card is later read as SOLO and right card
        /// as FAMILY. That pick decides whether solo or family amounts fill the second view's
        /// texts. For example, a SoloMonthlyFeeAmount of 12.5 formatted as N2 in fr-FR gives
        /// "12,50", followed by a space and CurrencySymbol.
        /// </summary>
        private async Task ExecuteFormulaContributionChangedAsync(string side)
        {
            SelectSide(side, 0);
                        
            // If translations are not loaded yet, the second view's texts stay unset, but the view
            // is still enabled below. A missing key yields a default pair whose Value is null, so
            // Replace would throw NullReferenceException.
            if (side == "left" && Translations != null)
            {
                ExpandableView2LeftBlockDescription = Translations.FirstOrDefault(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription2_LeftBlockDescription").Value.Replace("|MONTHLY_FEE_AMOUNT|", mEligibility.SoloMonthlyFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol);
                ExpandableView2RightBlockDescription = Translations.FirstOrDefault(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription2_RightBlockDescription").Value.Replace("|ANNUAL_FEE_AMOUNT|", mEligibility.SoloAnnualFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol);
            }
            else if (side == "right" && Translations != null)
            {
                ExpandableView2LeftBlockDescription = Translations.FirstOrDefault(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription2_LeftBlockDescription").Value.Replace("|MONTHLY_FEE_AMOUNT|", mEligibility.FamilyMonthlyFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol);
                ExpandableView2RightBlockDescription = Translations.FirstOrDefault(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription2_RightBlockDescription").Value.Replace("|ANNUAL_FEE_AMOUNT|", mEligibility.FamilyAnnualFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol);
            }

            // Unlocks the second view only after the first choice, which keeps the choices in
            // order.
            ExpandableViews[1].IsEnabled = true;

            mScollToBottom();
        }

        /// <summary>
        /// Contains no await, so it runs synchronously. It marks the pick in the second view and
        /// unlocks the third.
        /// </summary>
        private async Task ExecutePaymentMethodChangedAsync(string side)
        {
            SelectSide(side, 1);
            ExpandableViews[2].IsEnabled = true;
            mScollToBottom();
        }

        private void ExecuteEffectiveContractDateChanged(string side)
        {
            SelectSide(side, 2);
            // Only the right-hand choice of the third view shows the extra bottom label; picking
            // left hides it again.
            IsExpandableView3BottomLabelVisible = side == "right";
            // Continue becomes usable only here, after the third choice, which the previous
            // handlers gate behind the first two.
            IsContinueEnabled = true;
            ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];

            mScollToBottom();
        }

        

        /// <summary>
        /// Sets the chosen side's flag only when it is not already set. Any string other than
        /// "left" or "right" changes nothing. The opposite side's flag is not cleared here.
        /// </summary>
        private void SelectSide(string side, int arrayPos)
        {
            if (side == "left" && !ExpandableViews[arrayPos].IsLeftCardSelected)
                ExpandableViews[arrayPos].IsLeftCardSelected = true;
            else if (side == "right" && !ExpandableViews[arrayPos].IsRightCardSelected)
                ExpandableViews[arrayPos].IsRightCardSelected = true;
            
            return;
        }

        private void SetEventHandlers(Page page)
        {
            // Subscribed once per instance, but it runs on every appearance. Returning from Step2
            // therefore reloads translations and rewrites the first and third views' texts, while
            // the second view's text keeps its last value.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
                       
            // Must finish before IsBusy is cleared, because the first and third views'
            // descriptions are filled inside this call.
            await LoadTranslationsAsync();


            // Hide loader
            await HideLoaderAsync();

            // Set busy
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            // Get all translations
            ITranslationService translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();


            // Every key read below must exist in the returned dictionary; otherwise FirstOrDefault
            // returns a pair with a null Value and Replace throws.
            Translations = await translationService.GetPageTranslationsDictionaryAsync("SecurityAssuranceStep1");

            // Each description holds two placeholders, a monthly and an annual amount, and both
            // are replaced with N2 fr-FR figures plus a space and CurrencySymbol. For example, an
            // annual amount of 150 becomes "150,00" and then the symbol.
            ExpandableView1LeftBlockDescription = Translations.Where(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription1_LeftBlockDescriptionV2_2").FirstOrDefault().Value.Replace("|SOLO_MONTHLY_FEE_AMOUNT|", mEligibility?.SoloMonthlyFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol).Replace("|SOLO_ANNUAL_FEE_AMOUNT|", mEligibility?.SoloAnnualFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol);
            ExpandableView1RightBlockDescription = Translations.Where(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription1_RightBlockDescriptionV2_2").FirstOrDefault().Value.Replace("|FAMILY_MONTHLY_FEE_AMOUNT|", mEligibility?.FamilyMonthlyFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol).Replace("|FAMILY_ANNUAL_FEE_AMOUNT|", mEligibility?.FamilyAnnualFeeAmount.ToString("N2", new CultureInfo("fr-FR")).Replace(".", ",") + " " + mEligibility.CurrencySymbol);


            // CancellationPeriod is formatted with the current culture, unlike the fee amounts,
            // which always use fr-FR.
            ExpandableView3LeftBlockDescription = Translations.Where(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription3_LeftBlockDescription").FirstOrDefault().Value.Replace("|CANCELLATION_PERIOD|", mEligibility?.CancellationPeriod.ToString());
            ExpandableView3RightBlockDescription = Translations.Where(t => t.Key == "SecurityAssuranceStep1_Label_ExpandableViewDescription3_RightBlockDescription_v2").FirstOrDefault().Value.Replace("|CANCELLATION_PERIOD|", mEligibility?.CancellationPeriod.ToString());

        }


        private async Task ExecContinueAsync()
        {
            // The command can always execute, so this flag alone stops navigation before the third
            // choice is made.
            if (IsContinueEnabled)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GMP1_TAG_EVENT, GestureAction.Navigate, "continuer");

                // Any view whose left card is not selected maps to the right-hand value. A missing
                // pick therefore becomes ANNUAL, FAMILY or DEFERRED.
                string formulaContribution = ExpandableViews[1].IsLeftCardSelected ? "MONTHLY" : "ANNUAL";
                string clientProfile = ExpandableViews[0].IsLeftCardSelected ? "SOLO" : "FAMILY";
                string effectiveDate = ExpandableViews[2].IsLeftCardSelected ? "IMMEDIATE" : "DEFERRED";

                // Step2 receives the same Eligibility instance together with the three choice
                // codes.
                await Navigation.PushAsync(new Step2(mEligibility, formulaContribution, clientProfile, effectiveDate));
            }
        }

        public ObservableRangeCollection<VMExpandableView> ExpandableViews
        {
            get => mExpandableViews;
            set => SetProperty(ref mExpandableViews, value);
        }

        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string ExpandableView1LeftBlockDescription
        {
            get => mExpandableView1LeftBlockDescription;
            set => SetProperty(ref mExpandableView1LeftBlockDescription, value);
        }

        public string ExpandableView1RightBlockDescription
        {
            get => mExpandableView1RightBlockDescription;
            set => SetProperty(ref mExpandableView1RightBlockDescription, value);
        }

        public string ExpandableView2LeftBlockDescription
        {
            get => mExpandableView2LeftBlockDescription;
            set => SetProperty(ref mExpandableView2LeftBlockDescription, value);
        }

        public string ExpandableView2RightBlockDescription
        {
            get => mExpandableView2RightBlockDescription;
            set => SetProperty(ref mExpandableView2RightBlockDescription, value);
        }

        public string ExpandableView3LeftBlockDescription
        {
            get => mExpandableView3LeftBlockDescription;
            set => SetProperty(ref mExpandableView3LeftBlockDescription, value);
        }

        public string ExpandableView3RightBlockDescription
        {
            get => mExpandableView3RightBlockDescription;
            set => SetProperty(ref mExpandableView3RightBlockDescription, value);
        }
        public bool IsExpandableView3BottomLabelVisible
        {
            get => mIsExpandableView3BottomLabelVisible;
            set => SetProperty(ref mIsExpandableView3BottomLabelVisible, value);
        }

        /// <summary>
        /// Static and reassigned by each constructor call, so the last instance created sets the
        /// colours for all of them.
        /// </summary>
        public static VMBackgroundColor BackgroundColors { get; set; }

        public static VMBackgroundColor TextColors { get; set; }

        public bool IsContinueEnabled
        {
            get => mIsContinueEnabled;
            set => SetProperty(ref mIsContinueEnabled, value);
        }

        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }
        public ICommand ContinueCommand { get; set; }

        public ICommand FormulaContributionChangedCommand { get; set; }
        public ICommand PaymentMethodChangedCommand { get; set; }
        public ICommand EffectiveContractDateChangedCommand { get; set; }
    }
}
