/*
 * Drives a transfer-offer advantages page for a contract and its revolving account. Each time the
 * page appears it loads the page translations, builds the main formatted text and fetches legal
 * mentions, with a loader shown and IsBusy held true until all of that is done. The
 * request-transfer command records tracking events and fetches the available offers. It then
 * pushes either a Step1 page with a single regular or promo offer, or a StepOffer page for the
 * other cases. Disappearing handlers on those pushed pages send exit tags when the user left
 * without continuing. The two bottom-sheet commands reuse the legal mentions stored by the last
 * successful GetAdvantagesAsync call.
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
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus
{
    public class VMAdvantages : PageViewModel
    {
        #region Variables

        /// <summary>
        /// Resolved once from the MAUI service container in the constructor and used by
        /// GetAdvantagesAsync, while ExecuteRequestTransfer resolves its own instance at call time.
        /// </summary>
        private readonly IVPlusService mVPlusService;
        private Contract? mContract;
        private RevolvingAccount? mAccount;
        private Dictionary<string, string>? mTranslations;
        // Mentions légales
        string _legalMentions;
        private FormattedString? _advantageText;
        #endregion

        #region Constructors

		public VMAdvantages(INavigation navigation, Page page, Contract contract, RevolvingAccount account, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
		{
            // Stays true until OnAppearingAsync has loaded translations and advantages.
            IsBusy = true;
            mVPlusService = App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>();
            mContract = contract;
            mAccount = account;
            // SetTags dereferences mContract.TypeCode with the null-forgiving operator, so a null
            // contract fails here during construction.
            SetEventHandlers(page);
            SetCommands();
            SetTags();
        }

        #endregion

        #region Setup

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { nameof(mContract.TypeCode), mContract!.TypeCode } });
            SetPageTagging(ATInternetTags.VIREMENT_DEMANDE0_TAG);
        }

        private void SetCommands()
        {
            // Each command wraps its async method in an async lambda, so Execute returns without
            // waiting for the work to finish.
            RequestTransferCommand = new Command(async () => await ExecuteRequestTransfer());
            HowItWorksCommand = new Command(async () => await ExecuteHowItWorksAsync());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
        }

        #endregion

        #region Commands

        private async Task ExecuteRequestTransfer()
        {
            // The loader covers the tracking calls and the offers request, and it is hidden before
            // ResponseHelper handles the response.
            await ShowLoaderAsync();
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "demande-virement-+" }, { nameof(mContract.TypeCode), mContract!.TypeCode } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>()
                .SendEventTag(
                ATInternetTags.VIREMENT_DEMANDE0_VALIDER,
                GestureAction.Navigate,
                    "demande-virement-+"
                );
            // Set before the request; it is reset to false on a failed response, or later when a
            // pushed StepOffer page disappears.
            IsContinueClicked = true;
            // Offers are requested with the contract type code and the Guid of the contract link
            // whose Rel is "revolving_account". Guid is null when no such link exists.
            Link? revolvingGui = mContract?.Links.FirstOrDefault(l => l.Rel == "revolving_account");
            GetVPlusOffersResponse vplusData = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().GetOffersAsync(new ()
            {
                TypeCode = mContract.TypeCode,
                Guid = revolvingGui?.Guid
            });

            await HideLoaderAsync();

            await ResponseHelper.ProcessResponseAsync(vplusData, Navigation);
            // A null response or a header that is not successful stops here, with no page pushed
            // and the flag cleared.
            if (vplusData == null || !vplusData.Header.IsSuccess)
            {
                IsContinueClicked = false;
                return;
            }
            // The regular offer is used only when it is the sole non-null offer. For example, if
            // regular and promo are both present and the other two are null, this test fails and
            // the promo branch below is taken.
            if (vplusData.VirementPlusRegularOffer != null && vplusData.VirementPlusPromoOffer == null && vplusData.VirementPlusPostponementOffer == null && vplusData.VirementNFoisOffer == null)
            {
                string offerCode = "StandardRegular";
                AccountOffer offer = vplusData.VirementPlusRegularOffer;
                Step1 step1 = new Step1(mContract, mAccount, offerCode, offer);
                // The handler lets an exit tag be sent when Step1 is left without continuing.
                step1.Disappearing += Step1_Disappearing;
                await Navigation.PushAsync(step1);            
            }
            else if (vplusData.VirementPlusPromoOffer != null && vplusData.VirementPlusPostponementOffer == null && vplusData.VirementNFoisOffer == null)
            {
                string offerCode = "StandardPromo";
                AccountOffer offer = vplusData.VirementPlusPromoOffer;
                Step1 step1 = new Step1(mContract, mAccount, offerCode, offer);
                step1.Disappearing += Step1_Disappearing;
                await Navigation.PushAsync(step1);
            }
            else
            {
                // Reached when a postponement or N-times offer exists, or when neither regular nor
                // promo is present. The offer page gets only the contract and the account.
                StepOffer StepOffer = new (mContract, mAccount);
                StepOffer.Disappearing += StepOffer_Disappearing;
                await Navigation.PushAsync(StepOffer);
            }
        }

        public async Task GetAdvantagesAsync()
        {
            // Uses the same "revolving_account" link lookup as the offers request. Guid is null
            // when there is no link or the contract has no links.
            GetVPlusAdvantagesResponse getVplusAdvantagesResponse = await mVPlusService.GetAdvantagesAsync(new ()
            {
                Guid = mContract?.Links?.FirstOrDefault(l => l.Rel == "revolving_account")?.Guid,
                TypeCode = mContract!.TypeCode
            });
            // On failure the stored legal mentions keep their previous value.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(getVplusAdvantagesResponse, Navigation);
            if (getVplusAdvantagesResponse != null && getVplusAdvantagesResponse.Header.IsSuccess)
            {
                _legalMentions = getVplusAdvantagesResponse.LegalMentions;
            }
        }

        private void Step1_Disappearing(object? sender, EventArgs e)
        {
            // Relies on this handler being attached only to Step1 pages, whose binding context is
            // a VMStep1.
            var param = (Step1)sender;
            var model = (VMStep1)param.BindingContext;
            bool isContinueClicked = model.IsContinueClicked;
            // True only when the account has a TransfertDisponibleOffer with both maximum amounts
            // set. It chooses which return tag is sent.
            bool IsTDI = mAccount.TransfertDisponibleOffer != null && mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount.HasValue && mAccount.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount.HasValue;
            if (!isContinueClicked)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        IsTDI ? ATInternetTags.VIREMENT_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_DEMANDE1_RETOUR,
                        GestureAction.Exit,
                        "demande-virement-+"
                    );
            }
        }

        public async Task ExecuteHowItWorksAsync()
        {
            // The sheet receives the translations and legal mentions as they stand when the
            // command runs.
            AdvantageBottomSheet AdvantageBottomSheet = new (Translations, _legalMentions);
            await AdvantageBottomSheet.ShowAsync(true);
        }

        public async Task ExecuteShowLegalMentions()
        {
            // The stored mentions are formatted under the "VPlus" key before being shown.
            string formattedLegalMentions = await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions);
            LegalMentionsBottomSheet legalMentionsBottomSheet = new(formattedLegalMentions);
            await legalMentionsBottomSheet.ShowAsync(true);
        }

        private void StepOffer_Disappearing(object? sender, EventArgs e)
        {
            var param = (StepOffer)sender;
            var model = (VMStepOffer)param.BindingContext;
            bool isContinueClicked = model.IsContinueClicked;
            // This view model's flag is cleared whenever the offer page disappears, whatever the
            // user chose there.
            IsContinueClicked = false;
            if (!isContinueClicked && this != null)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
                        ATInternetTags.VIREMENT_DEMANDEOFFRE_RETOUR,
                        GestureAction.Exit,
                        "demande-virement-+"
                    );
            }
        }

        #endregion

        #region Event handlers

        private void SetEventHandlers(Page page)
        {
            // Runs on every Appearing, so coming back from a pushed page reloads translations and
            // legal mentions.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        #endregion

        #region Private methods

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Translations are loaded before advantages, and IsBusy is cleared only after both,
            // even if the advantages response failed.
            await LoadTranslationsAsync();
            await GetAdvantagesAsync();
            await HideLoaderAsync();
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusAdvantages");
            // The dictionary indexer throws KeyNotFoundException if the returned translations lack
            // this key.
            AdvantageText = Translations["TransferPlusAdvantages_Label_MainText"].ToFormattedString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        /// <value>
        /// The translations.
        /// </value>
        public Dictionary<string, string>? Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public FormattedString? AdvantageText
        {
            get => _advantageText;
            set => SetProperty(ref _advantageText, value);
        }

        /// <summary>
        /// Set by ExecuteRequestTransfer and StepOffer_Disappearing. This file does not read it.
        /// </summary>
        public bool IsContinueClicked { get; set; }
        #endregion

        #region Commands

        public ICommand RequestTransferCommand { get; set; }
        public ICommand HowItWorksCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }

        #endregion
    }
}
