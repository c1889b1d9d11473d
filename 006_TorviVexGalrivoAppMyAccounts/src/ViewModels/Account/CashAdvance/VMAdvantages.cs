/*
 * Shows a cash-advance offer page: when the page appears it fetches the offer for the stored guid,
 * formats its maximum amount, then loads page translations and builds a summary sentence from
 * them. The constructor wires three commands, sends a view tag and subscribes to the page's
 * Appearing event, which drives all loading. Fields filled by the load (_offer, _rateScaleCode,
 * _legalMentions) are later read by the commands. The transfer command passes them to the next
 * step, and the two sheet commands pass them to bottom sheets.
 */
#nullable disable

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance
{
    public class VMAdvantages : PageViewModel
    {
        private readonly INavigation _navigation;
        private readonly string _guid;
        private AccountOffer _offer;
        private Dictionary<string, string> _translations;
        private string _simpleAdvantage;
        private string _legalMentions;
        private string _rateScaleCode;

        public VMAdvantages(INavigation navigation, Page page, string guid, TitleBarDTO titleBarInfo) :
            base(navigation, page, titleBarInfo)
        {
            _guid = guid;
            _navigation = navigation;

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName, null);

            SetPageTagging(ATInternetTags.AA0_TAG);
        }

        private void SetEventHandlers(Page page)
        {
            // The handler stays subscribed for the page's lifetime, so every reappearance re-runs
            // the whole load sequence.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Advantages must load before translations, because SimpleAdvantage concatenates the
            // amount strings this call sets.
            await LoadAdvantagesData();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadAdvantagesData()
        {
            GetAAAdvantagesResponse aaAdvRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IAAService>().GetAdvantagesAsync(new GetAAAdvantagesRequest() { Guid = _guid});
            // The response is passed to ResponseHelper before any check; fields below change only
            // when the header exists and reports success, otherwise they keep earlier values.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(aaAdvRes, _navigation);

            if (aaAdvRes?.Header != null && aaAdvRes.Header.IsSuccess)
            {
                if (aaAdvRes.AvanceArgentOffer == null)
                {
                    // With no offer, the display reads "0," then "0 ", and _offer stays null,
                    // which is then what the transfer step receives.
                    MaximumPossibleAmountWhole = 0 + ",";
                    MaximumPossibleAmountDecimal = 0 + " ";
                }
                else
                {
                    _offer = aaAdvRes.AvanceArgentOffer;
                    // Formatting 1500 with N2 under fr-FR gives "1 500,00" (group separator, comma
                    // decimal); splitting on the comma yields whole "1 500," and decimal "00 ".
                    var amountSplit = aaAdvRes.AvanceArgentOffer.MaximumPossibleAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
                    MaximumPossibleAmountWhole = amountSplit[0] + ",";
                    MaximumPossibleAmountDecimal = amountSplit[1] + " ";
                }
                _rateScaleCode = aaAdvRes.RateScaleCode;
                _legalMentions = aaAdvRes.LegalMentions;
            }
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("CashAdvanceAdvantages");
            // If the key is absent, FirstOrDefault returns a default pair whose Value is null,
            // which concatenates as empty, leaving the sentence to start with a space.
            SimpleAdvantage = Translations.Where(t => t.Key == "CashAdvanceAdvantages_Label_Advantage_1_Description").FirstOrDefault().Value + " " + MaximumPossibleAmountWhole + MaximumPossibleAmountDecimal + CurrencySymbol; 
        }

        private void SetCommands()
        {
            RequestTransferCommand = new Command(async () => { await ExecuteRequestTransfer(); });
            HowItWorksCommand = new Command(async () => { await ExecuteHowItWorksAsync(); });
            ShowLegalMentionsCommand = new Command(async () => { await ExecuteShowLegalMentions(); });
        }

        private async Task ExecuteRequestTransfer()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", GestureAction.Navigate.ToString() }, { "BUTTON", "demande-avance" } });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.AA0_TAG_EVENT, GestureAction.Navigate, "demande-avance");
            // Set before pushing, so the flag is already true while the next page is being
            // created.
            IsContinueClicked = true;
            // _offer and _rateScaleCode are whatever the last successful load left, possibly null.
            await Navigation.PushAsync(new Step1(_offer, _rateScaleCode));
        }

        public async Task ExecuteHowItWorksAsync()
        {
            var bottomSheet = new AdvantageBottomSheet(Translations, _legalMentions) { BackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"] };
            await bottomSheet.ShowAsync();
        }

        public async Task ExecuteShowLegalMentions()
        {
            // The legal text is built asynchronously from the "AA" key and the loaded mentions
            // before the sheet is created.
            var bottomSheet = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("AA", _legalMentions));
            await bottomSheet.ShowAsync();
        }

        public Dictionary<string, string> Translations
        {
            get { return _translations; }
            set { SetProperty(ref _translations, value); }
        }

        public string MaximumPossibleAmountWhole { get; set; }

        public string MaximumPossibleAmountDecimal { get; set; }

        public string CurrencySymbol { get; set; }

        public string SimpleAdvantage
        {
            get { return _simpleAdvantage; }
            set { SetProperty(ref _simpleAdvantage, value); }
        }

        public bool IsContinueClicked { get; set; } = false;

        public ICommand RequestTransferCommand { get; set; }
        public ICommand HowItWorksCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
    }
}
