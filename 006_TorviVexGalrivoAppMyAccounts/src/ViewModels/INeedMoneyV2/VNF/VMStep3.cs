/*
 * View model for the VNF confirmation step, which shows a simulated repayment plan for a fixed
 * amount and duration and then registers the request. On each appearance it fetches the
 * simulation, formats the rate and costs, groups the installment plan by amount into
 * RepaymentList, and loads the legal mentions. LoadData must run before LoadTranslationsAsync,
 * because the grouping reads the _sim that LoadData stores. Continue calls RegisterVNFAsync,
 * clears the "VPLUS" dropout entry on success and pushes a success page, or pushes ErrorScreen
 * otherwise. The title bar's close button opens a dropout bottom sheet.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VNF
{
	public class VMStep3 : PageViewModel
	{
        RevolvingAccount _revolvingAccount;
        int _duration;
        double _amountToRequest;
        AccountOffer _accountOffer;
        string _legalMentions;
        /// <summary>
        /// Set only when a simulation call succeeds. It stays null after a failure on the first
        /// appearance, which leaves the repayment list empty.
        /// </summary>
        SimulationVNF _sim;
        Dictionary<string, string> _translations;
        ICommand _continueCommand;
        string _amountRequested;
        string _durationNeeded;
        string _taeg;
        string _cost;
        string _totalCost;
        ObservableCollection<RepaymentAmount> _repaymentList;
        FormattedString _frameHeader, _frameBottom;
        ICommand _showLegalMentionsCommand;

        public VMStep3(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, int duration, TitleBarDTO titleBarInfo, AccountOffer accountOffer) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            _duration = duration;
            _revolvingAccount = account;
            _accountOffer = accountOffer;
            _amountToRequest = amountRequested;

            // The requested amount needs no server data, so it is formatted here rather than on
            // appearance.
            AmountRequested = amountRequested.ToString("N2", new CultureInfo("fr-FR") ) + " " + _revolvingAccount.CurrencySymbol;
            // The title bar gets the back and close flags from titleBarInfo, and its close action
            // is routed to VMIntroView_CloseButtonClicked.
            VMTitleBar = new VMTitleBar(navigation, titleBarInfo.PageTranslation, null, hasBackButton: titleBarInfo.HasBackButton, hasCloseButton: titleBarInfo.HasCloseButton, closeMenu: VMIntroView_CloseButtonClicked);

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_VNFSTEP3_TAG);
        }

		void SetCommands()
		{
			ContinueCommand = new Command(async () => { 
                await ExecuteContinueAsync();
            });
            ShowLegalMentionsCommand = new Command(async () =>
            {
                await ExecuteShowLegalMentions();
            });
        }

        /// <summary>
        /// Passes whatever _legalMentions holds when tapped. That value is null until
        /// LoadTranslationsAsync has received a successful advantages response.
        /// </summary>
        public async Task ExecuteShowLegalMentions()
        {
            var _bottomSheet = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions));
            await _bottomSheet.ShowAsync();
        }

        /// <summary>
        /// Runs as the title bar's close action and shows the dropout bottom sheet over the current
        /// navigation stack.
        /// </summary>
        private async void VMIntroView_CloseButtonClicked()
        {
            var _bottomSheet = new DropoutNeedMoneyBottomSheet(Navigation);
            await _bottomSheet.ShowAsync();
        }

        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadData();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadData()
        {
            // The offer must carry a link whose Rel is "simulate". The Guid of the first such
            // link, together with the amount and duration, identifies the simulation.
            var _res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyVNFStep3(new GetINeedMoneyVNFStep3Request()
            {
                Amount = _amountToRequest,
                Duration = _duration,
                Guid = _accountOffer.Links.Where(x => x.Rel == "simulate").FirstOrDefault().Guid
            });

            // On failure ErrorScreen is pushed, but OnAppearingAsync still goes on to load
            // translations using the previous _sim.
            if (_res?.Header != null && _res.Header.IsSuccess)
            {
                _sim = _res.Simulation;
                // TAEG is the effective annual rate with two fr-FR decimals and a percent sign,
                // for example 5.9 becomes "5,90%".
                TAEG = _sim.EffectiveAnnualPercentageRate.ToString("N2", new CultureInfo("fr-FR")) + "%";
                // The cost of credit is the simulated total minus the requested amount. For
                // example, a total of 3150 for 3000 requested gives "150,00" plus the currency
                // symbol.
                Cost = (_sim.TotalAmount - _amountToRequest).ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
                TotalCost = _sim.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
            }
            else
            {
                await Navigation.PushAsync(new ErrorScreen());
            }
        }

		private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVNFStep3");

            DurationNeeded = _duration.ToString() + " " + Translations["INeedMoneyVNFStep3_Label_Months"];
            FrameHeader = Translations["INeedMoneyVNFStep3_Label_AmountRequestedV2"].ToFormattedString();
            FrameBottom = Translations["INeedMoneyVNFStep3_Label_Disclaimer"].ToFormattedString();

            bool _isFirst = true;
            // Maps each distinct installment amount to how many installments have it. For example,
            // eleven installments of 275.50 followed by one of 270.12 give two entries, 275.50→11
            // and 270.12→1.
            var _parUniqueMontant = new Dictionary<double, int>();

            if (_sim?.InstallmentPlan != null)
            {
                foreach (var _montant in _sim.InstallmentPlan)
                {
                    if (_parUniqueMontant.ContainsKey(_montant.TotalAmount)) {
                        _parUniqueMontant[_montant.TotalAmount] = _parUniqueMontant[_montant.TotalAmount] + 1;
                    } else {
                        _parUniqueMontant.Add(_montant.TotalAmount, 1);
                    }
                }
            }

            // A new collection is assigned on each load, so rows from an earlier appearance are
            // replaced rather than appended to.
            RepaymentList = new ObservableCollection<RepaymentAmount>();

            foreach (var element in _parUniqueMontant)
            {
                // Each row shows the installment count in the translated sub-text and the amount
                // in fr-FR format. IsFirstElement is true only for the first row enumerated.
                var item = new RepaymentAmount()
                {
                    RepayDuration = string.Format(Translations["INeedMoneyVNFStep3_Label_RepayementSubText"], element.Value),
                    RepayValue = $"{element.Key.ToString("N2", new CultureInfo("fr-FR"))} {_revolvingAccount.CurrencySymbol}",
                    IsFirstElement = _isFirst
                };

                RepaymentList.Add(item);
                _isFirst = false;
            }

            // If the account has no "self" link, a null Guid is sent to the advantages call.
            var link = _revolvingAccount.Links?.FirstOrDefault(l => l.Rel == "self");
            var advantagesRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().GetAdvantagesAsync(new GetVPlusAdvantagesRequest
            {
                Guid = link?.Guid,
                TypeCode = ""
            });
            // The response is handed to ResponseHelper before the success check below.
            // _legalMentions is only updated when the call succeeds.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(advantagesRes, Navigation);

            if (advantagesRes != null && advantagesRes.Header.IsSuccess) _legalMentions = advantagesRes.LegalMentions;
        }

        private async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP3_CONTINUE_TAG, GestureAction.Navigate, "continuer");

            await ShowLoaderAsync();

            // The registration is keyed by the account's first "self" link, together with the
            // amount and duration this page was opened with.
            var _revolvingLink = _revolvingAccount.Links.Where(l => l.Rel == "self").FirstOrDefault();

            var _response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().RegisterVNFAsync(new RegisterVNFRequest()
            {
                Guid = _revolvingLink.Guid,
                Amount = _amountToRequest,
                Duration = _duration,
                IsNeedMoney = true
            });

            // On success the "VPLUS" dropout entry is removed from the credentials service before
            // the success page is pushed. The success page gets the step-four translation page
            // name and tracking tag.
            if (_response != null && _response.Header != null && _response.Header.IsSuccess) {
                var credService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
                credService.RemoveDropOutProcess("VPLUS");
                await Navigation.PushAsync(new GenericSuccessV2("INeedMoneyVPlusStep4", ATInternetTags.INEEDMONEY_VNFSTEP4_TAG));
            }
            else {
                await Navigation.PushAsync(new ErrorScreen());
            }

            // The loader is hidden only after the push has completed, on both the success and
            // error paths.
            await HideLoaderAsync();
        }

		public Dictionary<string, string> Translations{
            get => _translations;
            set => SetProperty(ref _translations, value);
        }

        public ObservableCollection<RepaymentAmount> RepaymentList {
            get => _repaymentList;
            set => SetPropertyValue(ref _repaymentList, value);
        }

        public string AmountRequested {
            get => _amountRequested;
            set => SetProperty(ref _amountRequested, value);
        }

        public string DurationNeeded {
            get => _durationNeeded;
            set => SetProperty(ref _durationNeeded, value);
        }

        public string TAEG {
            get => _taeg;
            set => SetProperty(ref _taeg, value);
        }

        public string Cost {
            get => _cost;
            set => SetProperty(ref _cost, value);
        }

        public string TotalCost {
            get => _totalCost;
            set => SetProperty(ref _totalCost, value);
        }

		public ICommand ContinueCommand{
            get => _continueCommand;
            set => SetProperty(ref _continueCommand , value );

        }

        public FormattedString FrameHeader {
            get => _frameHeader;
            set => SetProperty(ref _frameHeader, value);
        }

        public FormattedString FrameBottom {
            get => _frameBottom;
            set => SetProperty(ref _frameBottom, value);
        }

        public ICommand ShowLegalMentionsCommand {
            get => _showLegalMentionsCommand;
            set => SetProperty(ref _showLegalMentionsCommand, value);
        }
    }

    /// <summary>
    /// One row of the repayment list, holding the installment count text, the formatted installment
    /// amount and a flag that marks the first row.
    /// </summary>
    public class RepaymentAmount {

		public string RepayDuration { get; set; }

		public string RepayValue { get; set; }

        public bool IsFirstElement { get; set; }

    }
}
