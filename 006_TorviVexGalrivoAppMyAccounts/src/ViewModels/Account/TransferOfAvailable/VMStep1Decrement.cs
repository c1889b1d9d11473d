/*
 * Drives the first screen of a credit transfer on a revolving account, moving available credit
 * between in-store payment and the transfer reserve in the direction set by the increment flag.
 * Construction reads the session's current contract, draws both availabilities as a pie chart,
 * records analytics, hooks the page's Appearing event and builds the commands. Each time the page
 * appears, a loader covers the loading of translations, the split amounts and the description,
 * then the step-type request that supplies the legal mentions. Continue records tracking and
 * pushes Step2 with the same account, direction, origin flag and rate scale code.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using OxyPlot;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable
{
    public class VMStep1Decrement : PageViewModel
    {
        private RevolvingAccount mAccount;
        private Contract mContract;
        /// <summary>
        /// Not read on this page; it is only handed on to Step2.
        /// </summary>
        private bool mIsFromVPlus;

        Dictionary<string, string> mTranslations;
        FormattedString mDescription;
        string mAvailableTransferAmountWhole;
        string mAvailableTransferAmountDecimal;
        string mCurrencySymbol;
        string mAvailablePaymentCreditAmountWhole;
        string mAvailablePaymentCreditAmountDecimal;

        /// <summary>
        /// Set only by a successful step-type response, so it stays null until the first such
        /// response arrives.
        /// </summary>
        string _legalMentions;
        /// <summary>
        /// Used twice: sent in the step-type request and passed on to Step2.
        /// </summary>
        private string _rateScaleCode;

        VMStepsContainer mVMStepsContainer;

        #region Chart Properties


        PlotModel mPieChartModel;

        public PlotModel PieChartModel
        {
            get => mPieChartModel;
            set => SetProperty(ref mPieChartModel, value);
        }


        #endregion

        /// <summary>
        /// Chooses the direction for the whole page: the translation page key, the tagging suffix,
        /// the maximum amount in the description, and the flag passed to Step2.
        /// </summary>
        private readonly bool mIncrement;
        /// <summary>
        /// Also prefixes the description key, so each direction needs its own "_Label_Description"
        /// translation.
        /// </summary>
        private string PageName => mIncrement ? "TransferOfAvailableStep1Increment" : "TransferOfAvailableStep1Decrement";
        private string TagSuffix => mIncrement ? ATInternetTags.TDI_PCM_VPLUS_SUFFIX : ATInternetTags.TDI_VPLUS_PCM_SUFFIX;

        #region CTOR
        /// <summary>
        /// The public constructor always passes false, so instances built through it run the
        /// decrement direction.
        /// </summary>
        public VMStep1Decrement(Microsoft.Maui.Controls.INavigation navigation,
                            Microsoft.Maui.Controls.Page page,
                            RevolvingAccount account,
                            TitleBarDTO titleBarInfo,
                            bool isFromVPlus,
                            string rateScaleCode) : this(navigation, page, account, titleBarInfo, isFromVPlus, rateScaleCode, false)
        {
        }

        /// <summary>
        /// The same step for either direction: increment moves credit from in-store payment to the
        /// transfer reserve (VMStep1Increment), otherwise from the reserve to in-store payment.
        /// </summary>
        protected VMStep1Decrement(Microsoft.Maui.Controls.INavigation navigation,
                            Microsoft.Maui.Controls.Page page,
                            RevolvingAccount account,
                            TitleBarDTO titleBarInfo,
                            bool isFromVPlus,
                            string rateScaleCode,
                            bool increment) : base(navigation, page, titleBarInfo)
        {
            mIncrement = increment;
            // The contract is read once here. LoadTranslationsAsync takes its currency symbol from
            // this instance on every appearance.
            mContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
            mAccount = account;
            mIsFromVPlus = isFromVPlus;
            _rateScaleCode = rateScaleCode;
            VMStepsContainer = new VMStepsContainer(1, 3);
            // The chart is built only here, so it shows the availabilities as they were when the
            // account was passed in.
            PieChartModel = CreatePieChart(mAccount);
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }
        #endregion

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            // The direction suffix is appended to the shared TDI1 tag, so the two directions are
            // reported under different page tags.
            SetPageTagging(ATInternetTags.TDI1_TAG + TagSuffix);
        }

        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecContinueAsync());
            ShowLegalMentionsCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteShowLegalMentions());
        }
        /// <summary>
        /// Builds the text from whatever GetStepTypeAsync last stored in _legalMentions, under the
        /// "TDI" key, and shows it in a bottom sheet.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            var parameterizedLegalMentions = await StringOperations.BuildLegalMentionsAsync("TDI", _legalMentions);
            var LegalMentionsBottomSheet = new LegalMentionsBottomSheet(parameterizedLegalMentions);
            await LegalMentionsBottomSheet.ShowAsync(true);
        }
        #region Private Methods
        private PlotModel CreatePieChart(RevolvingAccount account)
        {
            PlotModel pieChartModel = new PlotModel();

            PieSeries pie = new PieSeries
            {
                StrokeThickness = 0.0,
                AngleSpan = 360,
                StartAngle = 270,
                OutsideLabelFormat = "",
                TickHorizontalLength = 0,
                TickRadialLength = 0,
                ExplodedDistance = 0,
            };

            // A slice is added only for an availability that is present, so the chart can have
            // zero, one or two slices.
            if (account?.CreditInStorePaymentAvailability != null)
            {

                pie.Slices.Add(new PieSlice(string.Empty,
                Math.Abs((account?.CreditInStorePaymentAvailability).Amount))
                {
                    IsExploded = false,
                    Fill = OxyColor.Parse("#B293BB")

                });
            }
            if (account?.VirementPlusAvailability != null)
            {
                pie.Slices.Add(new PieSlice(string.Empty,
                    Math.Abs((account?.VirementPlusAvailability).Amount))
                {
                    // Only the transfer slice is exploded, which sets it apart from the in-store
                    // payment slice.
                    IsExploded = true,
                    Fill = OxyColor.Parse("#652777")
                });
            }

            pieChartModel.Series.Add(pie);


            return pieChartModel;
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // This handler runs on every appearance, not just the first. Returning to this page
            // reloads the translations and repeats the step-type request.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// The order matters: translations must be loaded before the description is built, and the
        /// loader hides only after the step-type request has finished.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetStepTypeAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(PageName);

            this.CurrencySymbol = mContract?.CurrencySymbol;

            // N2 with fr-FR groups thousands with a space and uses a comma for decimals, so
            // splitting on ',' yields the whole and decimal parts. For example, 1234.5 becomes "1
            // 234,50", giving "1 234," and "50 ". The comma is appended back so both parts display
            // as one amount. The null check covers a null mAccount or a missing availability.
            string[] totalAvailableAmount = mAccount?.VirementPlusAvailability?.Amount.ToString("N2", new CultureInfo("fr-FR"))?.Split(',');

            if (totalAvailableAmount != null)
            {
                this.AvailableTransferAmountWhole = totalAvailableAmount[0] + ",";
                this.AvailableTransferAmountDecimal = totalAvailableAmount[1] + " ";
            }


            string[] totalAvailablePaymentCreditAmount = mAccount?.CreditInStorePaymentAvailability?.Amount.ToString("N2", new CultureInfo("fr-FR"))?.Split(',');

            if (totalAvailablePaymentCreditAmount != null)
            {
                this.AvailablePaymentCreditAmountWhole = totalAvailablePaymentCreditAmount[0] + ",";
                this.AvailablePaymentCreditAmountDecimal = totalAvailablePaymentCreditAmount[1] + " ";
            }

            // Chooses the maximum amount for the current direction. G29 drops trailing zeros and
            // the dot becomes a comma; for example, 1500.50 gives "1500,5", followed by a space
            // and the currency symbol, in place of |AMOUNT|. When the account is null, the amount
            // becomes an empty string and only the space and symbol remain.
            var mdescriptionString = this.Translations.FirstOrDefault(t => t.Key == PageName + "_Label_Description").Value.Replace("|AMOUNT|",  (mIncrement ? mAccount?.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount : mAccount?.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount)?.ToString("G29").Replace(".", ",") + " " + mCurrencySymbol);
            // The filled string is converted into a FormattedString for the bound label.
            this.Description = mdescriptionString.ToFormattedString();
        }

        private async Task GetStepTypeAsync()
        {    
            var step1Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITDIService>().GetTDIStepTypeAsync(new GetTDIStepTypeRequest()
            {
                RateScaleCode = _rateScaleCode
            });

            // Unsuccessful responses are handled here, with the page's navigation, before the
            // success check.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(step1Res, this.Navigation);

            // Legal mentions are kept only when the response exists and its header reports
            // success. Otherwise the earlier value stays.
            if(step1Res != null && step1Res.Header.IsSuccess)
            {
                _legalMentions = step1Res.LegalMentions;
            }
        }

        private async Task ExecContinueAsync()
        {
            // The App Center event is keyed by the runtime type name, so a subclass such as the
            // increment step is reported under its own name.
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" },  { "BUTTON", "continuer" }  });

            // The tag carries the direction suffix plus a "-{0}" placeholder, passed along with
            // the Navigate action and the "continuer" label.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.TDI1_TAG + TagSuffix + "-{0}", GestureAction.Navigate, "continuer");

            // Step2 gets the same account, direction, origin flag and rate scale code, so the
            // later steps continue the transfer chosen here.
            await this.Navigation.PushAsync(new Step2(mAccount, mIncrement, mIsFromVPlus, _rateScaleCode));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Filled by LoadTranslationsAsync on each appearance and searched there for the
        /// description key.
        /// </summary>
        public Dictionary<string, string> Translations { get { return this.mTranslations; } set { this.SetProperty(ref this.mTranslations, value); } }

        public VMStepsContainer VMStepsContainer
        {
            get { return this.mVMStepsContainer; }
            set { this.SetProperty(ref this.mVMStepsContainer, value); }
        }

        public FormattedString Description
        {
            get { return mDescription; }
            set { SetProperty(ref mDescription, value); }
        }

        /// <summary>
        /// The whole part, ending in a comma, and the decimal part below are bound separately, so
        /// the view can style them differently.
        /// </summary>
        public string AvailableTransferAmountWhole
        {
            get { return this.mAvailableTransferAmountWhole; }
            set { this.SetProperty(ref this.mAvailableTransferAmountWhole, value); }
        }

        public string AvailableTransferAmountDecimal
        {
            get { return this.mAvailableTransferAmountDecimal; }
            set { this.SetProperty(ref this.mAvailableTransferAmountDecimal, value); }
        }

        public string CurrencySymbol
        {
            get { return this.mCurrencySymbol; }
            set { this.SetProperty(ref this.mCurrencySymbol, value); }
        }

        public string AvailablePaymentCreditAmountWhole
        {
            get { return this.mAvailablePaymentCreditAmountWhole; }
            set { this.SetProperty(ref this.mAvailablePaymentCreditAmountWhole, value); }
        }

        public string AvailablePaymentCreditAmountDecimal
        {
            get { return this.mAvailablePaymentCreditAmountDecimal; }
            set { this.SetProperty(ref this.mAvailablePaymentCreditAmountDecimal, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Set once in SetCommands. The command starts ExecContinueAsync without awaiting it.
        /// </summary>
        public System.Windows.Input.ICommand ContinueCommand { get; set; }

        public System.Windows.Input.ICommand ShowLegalMentionsCommand { get; set; }
        #endregion
    }
}
