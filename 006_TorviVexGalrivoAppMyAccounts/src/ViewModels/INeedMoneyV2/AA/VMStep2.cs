/*
 * Shows the cost of a requested amount on the account's AvanceArgentOffer and then submits it. On
 * each appearance, behind a loader, it asks the need-money service for a simulation through the
 * offer's "simulate" link and derives the rate, cost and total strings from it. It then loads
 * translations and builds the month count and the repayment rows from the same simulation, so the
 * data load must finish first. Continue registers the amount through the offer's "register" link
 * and opens a generic success page or the error screen. The legal mentions command shows the text
 * returned with the simulation in a bottom sheet.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.AA
{
    public class VMStep2 : PageViewModel
    {
        #region Attributes

        private readonly RevolvingAccount _revolvingAccount;
        private readonly AccountOffer _accountOffer;
        private readonly double _amountToRequest;
        /// <summary>
        /// Set only by a successful simulation response and read by the cost strings and the
        /// repayment rows; a failed reload keeps the previous simulation.
        /// </summary>
        private SimulationAdvanceArgent _sim;
        /// <summary>
        /// Guards ExecuteContinueAsync against a second tap while the registration call is pending.
        /// </summary>
        private bool _isRunning;
        /// <summary>
        /// Text from the last successful simulation, null until then, passed as is to the legal
        /// mentions builder.
        /// </summary>
        private string _legalMentions;
        private Dictionary<string, string> _translations;
        private ICommand _continueCommand;
        private string _amountRequested;
        private string _durationNeeded;
        private string _taeg;
        private string _cost;
        private string _totalCost;
        private ObservableCollection<RepaymentAmount> _repaymentList;
        private FormattedString _frameHeader;
        private ICommand _showLegalMentionsCommand;

        #endregion

        #region Propriétés INotifyPropertyChanged

        public Dictionary<string, string> Translations { get => _translations; set { SetProperty(ref _translations, value); } }
        public ObservableCollection<RepaymentAmount> RepaymentList { get => _repaymentList; set { SetPropertyValue(ref _repaymentList, value); } }
        public string AmountRequested { get => _amountRequested; set { SetProperty(ref _amountRequested, value); } }
        public string DurationNeeded { get => _durationNeeded; set { SetProperty(ref _durationNeeded, value); } }
        public string TAEG { get => _taeg; set { SetProperty(ref _taeg, value); } }
        public string Cost { get => _cost; set { SetProperty(ref _cost, value); } }
        public string TotalCost { get => _totalCost; set { SetProperty(ref _totalCost, value); } }
        public ICommand ContinueCommand { get => _continueCommand; set { SetProperty(ref _continueCommand, value); } }
        public ICommand ShowLegalMentionsCommand { get => _showLegalMentionsCommand; set { SetProperty(ref _showLegalMentionsCommand, value); } }

        public FormattedString FrameHeader { get => _frameHeader; set { SetProperty(ref _frameHeader, value); }  }

        #endregion

        #region Constructeur

        public VMStep2(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            // The offer is read from the account once; both the simulation and the registration
            // take their links from it.
            _accountOffer = account.AvanceArgentOffer;
            _amountToRequest = amountRequested;
            _revolvingAccount = account;
            // French formatting whatever the device culture, e.g. 1500 becomes "1 500,00" plus a
            // space and the currency symbol.
            AmountRequested = _amountToRequest.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_AASTEP2_TAG);
        }

        #endregion

        #region Méthodes

        private void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }
        
        /// <summary>
        /// Each call builds a new bottom sheet from the "AA" key and the stored mentions.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            LegalMentionsBottomSheet newsBottomSheet = new (await StringOperations.BuildLegalMentionsAsync("AA", _legalMentions));
            await newsBottomSheet.ShowAsync(true);
        }

        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            // Data must load before translations, because LoadTranslationsAsync reads
            // _sim.InstallmentPlan for the duration and the repayment rows.
            await LoadDataAsync();
            await LoadTranslationsAsync();

            await HideLoaderAsync();
        }

        private async Task LoadDataAsync()
        {
            // Guid is null when the offer has no "simulate" link, and the request is still sent.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyAAStep2(new GetINeedMoneyAAStep2Request
            {
                Guid = _accountOffer.Links.FirstOrDefault(l => l.Rel == "simulate")?.Guid,
                Amount = _amountToRequest,
                RateScaleCode = _revolvingAccount.RateScaleCode
            });

            // A null response, a null header or an IsSuccess that is not true leaves _sim and
            // _legalMentions unchanged.
            if (response?.Header != null && response.Header.IsSuccess == true)
            {
                _sim = response.Simulation;
                _legalMentions = response.LegalMentions;
            }

            // Two decimals with "%" directly after, e.g. 21.5 gives "21,50%".
            TAEG = _sim.EffectiveAnnualPercentageRate.ToString("N2", new CultureInfo("fr-FR")) + "%";
            // Cost is the simulated total minus the amount requested: requesting 500 with a
            // TotalAmount of 512.34 gives "12,34" here and "512,34" for the total, each followed
            // by the currency symbol.
            Cost = (_sim.TotalAmount - _amountToRequest).ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
            TotalCost = _sim.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyAAStep2");
            // The duration is the number of instalments, e.g. three give "3" plus the months
            // label. A key missing from the page translations makes the Dictionary indexer throw.
            DurationNeeded = _sim.InstallmentPlan.Count.ToString() + " " + Translations["INeedMoneyAAStep2_Label_Months"];
            FrameHeader = Translations["INeedMoneyAAStep2_Label_AmountRequestedV2"].ToFormattedString();

            // A new collection on each appearance replaces the bound list rather than appending,
            // so coming back to the page does not duplicate rows.
            RepaymentList = new ();

            for (int i = 0; i < _sim.InstallmentPlan.Count; i++)
            {
                Installment ins = _sim.InstallmentPlan[i];

                // Labels follow position only: index 0 takes the 30-day label, 1 the 60-day label,
                // and 2 or any later index the 90-day label, so a four-instalment plan shows the
                // 90-day label twice. Only the row at index 0 is flagged as first.
                var repayment = new RepaymentAmount
                {
                    RepayDuration = i switch
                    {
                        0 => Translations["INeedMoneyAAStep2_Label_Repayement30Days"],
                        1 => Translations["INeedMoneyAAStep2_Label_Repayement60Days"],
                        _ => Translations["INeedMoneyAAStep2_Label_Repayement90Days"]
                    },
                    RepayValue = ins.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol,
                    IsFirstElement = i == 0
                };

                RepaymentList.Add(repayment);
            }
        }

        private async Task ExecuteContinueAsync()    
        {
            // Blocks re-entry from repeated taps while the awaits below are pending; the flag is
            // reset on the missing-link exit and after the result navigation.
            if (_isRunning)
                return;

            _isRunning = true;
            
            // Tagged before the loader and the link check, so the tap is recorded even when it
            // ends on the error screen.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_AASTEP2_CONTINUE_TAG, GestureAction.Navigate, "continuer");

            await ShowLoaderAsync();

            // Uses the offer link with Rel "register"; without one the error screen is shown.
            var link = _accountOffer.Links.Where(l => l.Rel == "register").FirstOrDefault();
            if (link == null)
            {
                await Navigation.PushAsync(new ErrorScreen());
                _isRunning = false;
                await HideLoaderAsync();
                return;
            }

            // Registers the amount given at construction with IsNeedMoney set; Guid and Href both
            // come from the register link.
            var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>().RegisterRevolvingAccountAdvanceArgentAsync(new RegisterAdvanceArgentRequest
            {
                Guid = link.Guid,
                Href = link.Href,
                Amount = _amountToRequest,
                IsNeedMoney = true
            });

            if (response != null && response.Header != null && response.Header.IsSuccess == true)
            {
                // The "AA" drop-out entry is removed only after a successful registration, before
                // the success page opens with its page key and tag.
                App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("AA");
                await Navigation.PushAsync(new GenericSuccessV2("INeedMoneyAAStep3", ATInternetTags.INEEDMONEY_AASTEP3_TAG));
            }
            else
            {
                await Navigation.PushAsync(new ErrorScreen());
            }
            // Reset before the loader is hidden, so Continue works again if the user returns to
            // this page.
            _isRunning = false;

            await HideLoaderAsync();
        }

        #endregion
    }
}
