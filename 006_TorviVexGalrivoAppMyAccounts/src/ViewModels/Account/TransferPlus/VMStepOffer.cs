/*
 * Runs the offer-choice step of a transfer-plus request. Each time the page appears it loads the
 * page translations and fetches the offers for the contract's revolving account. If there is only
 * a regular offer, or a promo offer with no report or classic offer, it goes straight to Step1.
 * Otherwise it fills the labels and visibility flags so the user can choose. Tapping an offer sets
 * the active flags, the offer type string and the matching AccountOffer, which the request command
 * then passes to Step1. Disappearing handlers on Step1 send exit tags, and after an automatic
 * redirect mIsBackPressed makes this page pop itself on its next appearance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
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

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus
{
    public class VMStepOffer : PageViewModel
    {
        #region Private Variables
        /// <summary>
        /// The contract and account are kept only so they can be passed to each Step1 page and read
        /// for tagging.
        /// </summary>
        private Model.Contracts.Contract mContract;
        private RevolvingAccount mAccount;
        /// <summary>
        /// Holds "Report", "StandardPromo", "StandardRegular" or "Classic". These differ from the
        /// tap keys, which are "Promo" and "Standard" for the middle two. Step1_Disappearing1
        /// switches on these stored values.
        /// </summary>
        private string mOfferType;
        /// <summary>
        /// Stays null until an offer is tapped or a redirect picks one, and ExecuteRequestTransfer
        /// does nothing while it is null.
        /// </summary>
        private AccountOffer mAccountOffer;
        /// <summary>
        /// Set only when the offers response succeeds, and offer taps take their AccountOffer from
        /// it.
        /// </summary>
        private GetVPlusOffersResponse mVPlusData;
        /// <summary>
        /// Set by Step1_Disappearing after an automatic redirect, so the next Appearing pops this
        /// page instead of loading again.
        /// </summary>
        private bool mIsBackPressed = false;
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Formatted offer texts bound by the view, filled in LoadData from translation templates.
        /// </summary>
        private string mReportVNF1;
        private string mReportVNF2;
        private string mClassicVNF;
        private string mStandardVNF;
        private string mPromoVNF1;
        private string mPromoVNF2;
        /// <summary>
        /// Legal text from the offers response, stored only when several offers are shown.
        /// </summary>
        private string _legalMentions;

        /// <summary>
        /// Selection flags; after any recognised tap exactly one of the four is true.
        /// </summary>
        private bool mIsReportActive;
        private bool mIsClassicActive;
        private bool mIsStandardActive;
        private bool mIsPromoActive;

        /// <summary>
        /// Visibility flags set in LoadData; the standard and promo cards are never both made
        /// visible.
        /// </summary>
        private bool mIsReportOfferVisible;
        private bool mIsClassicOfferVisible;
        private bool mIsPromoOfferVisible;
        private bool mIsStandardOfferVisible;

        /// <summary>
        /// Grey until an offer is tapped, then bright olive.
        /// </summary>
        private Microsoft.Maui.Graphics.Color mContinueButtonColour;
        #endregion

        #region const
        /// <summary>
        /// IsBusy stays true until OnAppearingAsync has loaded translations and offers.
        /// </summary>
        public VMStepOffer(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, Model.Contracts.Contract contract, RevolvingAccount account, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;
            mContract = contract;
            mAccount = account;
            ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        /// <summary>
        /// Sends an App Center event with the contract type code, then the page tag.
        /// </summary>
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "TypeCode", mContract.TypeCode }
            });
            SetPageTagging(ATInternetTags.VIREMENT_DEMANDE0_TAG);
        }
        #endregion

        #region Commands
        /// <summary>
        /// OfferTapCommand casts its parameter to string and expects "Report", "Promo", "Standard"
        /// or "Classic".
        /// </summary>
        private void SetCommands()
        {
            ShowLegalMentionsCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteShowLegalMentions());
            RequestTransferCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteRequestTransfer());
            OfferTapCommand = new Microsoft.Maui.Controls.Command(offerType => ExecuteChangeOfOffer((string)offerType));
        }

        /// <summary>
        /// Uses _legalMentions, which stays null unless LoadData took the several-offers branch.
        /// </summary>
        public async System.Threading.Tasks.Task ExecuteShowLegalMentions()
        {
            var _bottomsheet = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions));
            await _bottomsheet.ShowAsync(true);
        }

        private async System.Threading.Tasks.Task ExecuteRequestTransfer()
        {
            if (mAccountOffer == null)
                return;
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "demande-virement-+" },
                { "TypeCode", mContract.TypeCode }
            });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_VALIDER, GestureAction.Navigate, "demande-virement-+");

            // Marks that this page moved forward. Step1_Disappearing1 resets it when Step1
            // disappears.
            IsContinueClicked = true;

            var location = new Step1(mContract, mAccount, mOfferType, mAccountOffer);
            // Manual choices use Step1_Disappearing1, which leaves mIsBackPressed alone, so coming
            // back from Step1 shows this page again.
            location.Disappearing += Step1_Disappearing1;

            await Navigation.PushAsync(location);
        }

        /// <summary>
        /// Disappearing also fires when Step1 is covered by a further page, so Step1's own
        /// IsContinueClicked separates going forward from going back. An exit tag is sent only for
        /// going back.
        /// </summary>
        private void Step1_Disappearing1(object sender, EventArgs e)
        {
            IsContinueClicked = false;

            var isContinuePressed = ((VMStep1)((Step1)sender).BindingContext).IsContinueClicked;

            if (this != null && !isContinuePressed)
            {
                // True only when the account has a TransfertDisponibleOffer with both maximum
                // amounts set, and it selects the TDI variant of each tag.
                var isTDI = mAccount.TransfertDisponibleOffer != null && mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount != null && mAccount.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount != null;
                // Matches the stored offer type; any other value sends no tag.
                switch (mOfferType)
                {
                    case "Report":
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(isTDI ? ATInternetTags.VIREMENT_REPORT_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_REPORT_DEMANDE1_RETOUR, GestureAction.Exit, "demande-virement-+");
                        break;
                    case "StandardPromo":
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(isTDI ? ATInternetTags.VIREMENT_PROMO_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_PROMO_DEMANDE1_RETOUR, GestureAction.Exit, "demande-virement-+");
                        break;
                    case "StandardRegular":
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(isTDI ? ATInternetTags.VIREMENT_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_DEMANDE1_RETOUR, GestureAction.Exit, "demande-virement-+");
                        break;
                    case "Classic":
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(isTDI ? ATInternetTags.VIREMENT_VNF_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_VNF_DEMANDE1_RETOUR, GestureAction.Exit, "demande-virement-+");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// For example, tapping "Promo" clears the other three flags and sets IsPromoActive. It
        /// stores "StandardPromo" with the promo offer and sends the promo choice tag.
        /// </summary>
        private void ExecuteChangeOfOffer(string offerType)
        {
            switch (offerType)
            {
                case "Report":
                    IsReportActive = true;
                    IsStandardActive = false;
                    IsClassicActive = false;
                    IsPromoActive = false;
                    mOfferType = "Report";
                    mAccountOffer = mVPlusData.VirementPlusPostponementOffer;
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_CHOIX_REPORT, GestureAction.Touch, "demande-virement-+");
                    break;
                case "Promo":
                    IsReportActive = false;
                    IsStandardActive = false;
                    IsPromoActive = true;
                    IsClassicActive = false;
                    mOfferType = "StandardPromo";
                    mAccountOffer = mVPlusData.VirementPlusPromoOffer;
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_CHOIX_PROMO, GestureAction.Touch, "demande-virement-+");
                    break;
                case "Standard":
                    IsReportActive = false;
                    IsPromoActive = false;
                    IsStandardActive = true;
                    IsClassicActive = false;
                    mOfferType = "StandardRegular";
                    mAccountOffer = mVPlusData.VirementPlusRegularOffer;
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_CHOIX_STANDARD, GestureAction.Touch, "demande-virement-+");
                    break;
                case "Classic":
                    IsReportActive = false;
                    IsStandardActive = false;
                    IsClassicActive = true;
                    IsPromoActive = false;
                    mOfferType = "Classic";
                    mAccountOffer = mVPlusData.VirementNFoisOffer;
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_CHOIX_VNF, GestureAction.Touch, "demande-virement-+");
                    break;
            }

            // Runs for any key, so an unrecognised key still recolours the button without choosing
            // an offer.
            ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
        }
        #endregion

        #region Event Handlers
        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // Appearing fires on every appearance, including each return from Step1, so the work
            // below repeats.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async System.Threading.Tasks.Task OnAppearingAsync()
        {
            // Only true after an automatic redirect, so backing out of that Step1 also leaves this
            // page.
            if (mIsBackPressed)
            {
                await Navigation.PopAsync();
            }
            else
            {
                // Translations must be loaded first, because LoadData indexes Translations by key.
                // A missing key makes the dictionary indexer throw KeyNotFoundException.
                await LoadTranslationsAsync();
                await LoadData();
                // Cleared even when the offers call fails, leaving the labels empty.
                IsBusy = false;
            }
        }
        #endregion

        #region Data
        private async System.Threading.Tasks.Task LoadData()
        {
            // The request needs a link whose Rel is "revolving_account". Without one, contractGuid
            // is null and reading its Guid throws.
            var contractGuid = mContract.Links.FirstOrDefault(l => l.Rel == "revolving_account");

            // The loader covers only the offers call.
            await ShowLoaderAsync();
            var vplusData = await App.CurrentApp.Handler.MauiContext.Services.GetService<IVPlusService>().GetOffersAsync(new GetVPlusOffersRequest
            {
                TypeCode = mContract.TypeCode,
                Guid = contractGuid.Guid
            });
            await HideLoaderAsync();
            // The response goes to ResponseHelper before the success check, with empty strings for
            // the last two arguments.
            await Helpers.ResponseHelper.ProcessResponseAsync(vplusData, Navigation, "", "");

            // On a null or unsuccessful response nothing below runs, so mVPlusData stays as it
            // was.
            if (vplusData != null && vplusData.Header != null && vplusData.Header.IsSuccess)
            {
                // Several offer types present: each card is made visible only when its offer
                // exists.
                mVPlusData = vplusData;

                // build and redirect to step1
                if (mVPlusData.VirementPlusRegularOffer != null && mVPlusData.VirementPlusPromoOffer == null && mVPlusData.VirementPlusPostponementOffer == null && mVPlusData.VirementNFoisOffer == null)
                {
                    // Only a regular offer exists, so there is nothing to choose and Step1 is
                    // pushed with it.
                    mOfferType = "StandardRegular";
                    mAccountOffer = mVPlusData.VirementPlusRegularOffer;
                    var location = new Step1(mContract, mAccount, mOfferType, mAccountOffer);
                    location.Disappearing += Step1_Disappearing;
                    await Navigation.PushAsync(location);
                }
                else if (mVPlusData.VirementPlusPromoOffer != null && mVPlusData.VirementPlusPostponementOffer == null && mVPlusData.VirementNFoisOffer == null)
                {
                    // A promo offer exists with no report or classic offer. The promo is used even
                    // when a regular offer is also present.
                    mOfferType = "StandardPromo";
                    mAccountOffer = mVPlusData.VirementPlusPromoOffer;
                    var location = new Step1(mContract, mAccount, mOfferType, mAccountOffer);
                    location.Disappearing += Step1_Disappearing;
                    await Navigation.PushAsync(location);
                }
                else
                {
                    // cas différentes offres
                    if (mVPlusData.VirementPlusPostponementOffer != null)
                    {
                        IsReportOfferVisible = true;
                        // The template receives the postponement months, the validity date as
                        // dd/MM/yyyy (null when no date), the maximum amount followed by the
                        // currency symbol, and the literal "2". For example, 3 months, a date and
                        // 1500 with symbol "€" give arguments 3, the date string, "1500 €" and
                        // "2".
                        ReportVNF1 = string.Format(Translations["TransferPlusVNFOffersStep_Label_VNFReportOffer1"], mVPlusData.VirementPlusPostponementOffer.DurationPostponementInMonth, mVPlusData.VirementPlusPostponementOffer.ValidityDate?.ToString("dd/MM/yyyy"), mVPlusData.VirementPlusPostponementOffer.MaximumPossibleAmount.ToString() + " " + mContract.CurrencySymbol, "2");
                        ReportVNF2 = string.Format(Translations["TransferPlusVNFOffersStep_Label_VNFReportOffer2"], mVPlusData.VirementPlusPostponementOffer.DurationPostponementInMonth);
                    }

                    if (mVPlusData.VirementNFoisOffer != null)
                    {
                        IsClassicOfferVisible = true;
                        // The classic template receives the validity date as dd/MM/yyyy and the
                        // annual percentage rate.
                        ClassicVNF = string.Format(Translations["TransferPlusVNFOffersStep_Label_VNFClassicOffer"], mVPlusData.VirementNFoisOffer.ValidityDate?.ToString("dd/MM/yyyy"), mVPlusData.VirementNFoisOffer.AnnualPercentageRate);
                    }

                    if (mVPlusData.VirementPlusPromoOffer != null)
                    {
                        IsPromoOfferVisible = true;
                        // The promo card replaces the standard card, so only one of the two is
                        // visible.
                        IsStandardOfferVisible = false;
                        // The promo template receives the validity date, the promotional rate and
                        // the duration in months. The second promo line reuses that duration.
                        PromoVNF1 = string.Format(Translations["TransferPlusVNFOffersStep_Label_VNFPromoOffer1"], mVPlusData.VirementPlusPromoOffer.ValidityDate?.ToString("dd/MM/yyyy"), mVPlusData.VirementPlusPromoOffer.PromotionalRate, mVPlusData.VirementPlusPromoOffer.DurationInMonth);
                        PromoVNF2 = string.Format(Translations["TransferPlusVNFOffersStep_Label_VNFPromoOffer2"], mVPlusData.VirementPlusPromoOffer.DurationInMonth);
                    }
                    else
                    {
                        // With no promo offer the standard card is shown, for example when only
                        // report and regular offers exist.
                        IsStandardOfferVisible = true;
                    }
                    _legalMentions = vplusData.LegalMentions;
                    // Set even when the standard card is hidden.
                    StandardVNF = Translations["TransferPlusVNFOffersStep_Label_VNFStandardOffer"];
                }
            }
        }

        private async System.Threading.Tasks.Task LoadTranslationsAsync()
        {
            // The dictionary replaces any earlier one on every appearance.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferPlusVNFOffersStep");
        }
        #endregion
        #region Handlers
        /// <summary>
        /// Used only after an automatic redirect. It always sets mIsBackPressed, whether Step1 went
        /// forward or back.
        /// </summary>
        private void Step1_Disappearing(object sender, EventArgs e)
        {
            var isContinuePressed = ((VMStep1)((Step1)sender).BindingContext).IsContinueClicked;

            var isTDI = mAccount.TransfertDisponibleOffer != null && mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount != null && mAccount.TransfertDisponibleOffer.ViPlusToPcmMaximumPossibleAmount != null;
            if (!isContinuePressed)
            {
                // An exit tag is sent only when the user left Step1 without continuing, choosing
                // the TDI variant as above.
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(isTDI ? ATInternetTags.VIREMENT_DEMANDE1_TDI_RETOUR : ATInternetTags.VIREMENT_DEMANDE1_RETOUR, GestureAction.Exit, "demande-virement-+");
            }
            mIsBackPressed = true;
        }
        #endregion

        #region Publics Variables
        /// <summary>
        /// Translations, ContinueButtonColour and the report and classic visibility flags use
        /// SetProperty. The other bound values use SetPropertyValue.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public bool IsReportActive
        {
            get { return mIsReportActive; }
            set { SetPropertyValue(ref mIsReportActive, value); }
        }
        public bool IsClassicActive
        {
            get { return mIsClassicActive; }
            set { SetPropertyValue(ref mIsClassicActive, value); }
        }

        public bool IsPromoActive
        {
            get { return mIsPromoActive; }
            set { SetPropertyValue(ref mIsPromoActive, value); }
        }

        public bool IsStandardActive
        {
            get { return mIsStandardActive; }
            set { SetPropertyValue(ref mIsStandardActive, value); }
        }

        public bool IsPromoOfferVisible
        {
            get { return mIsPromoOfferVisible; }
            set { SetPropertyValue(ref mIsPromoOfferVisible, value); }
        }

        public bool IsStandardOfferVisible
        {
            get { return mIsStandardOfferVisible; }
            set { SetPropertyValue(ref mIsStandardOfferVisible, value); }
        }

        public string ReportVNF1
        {
            get { return mReportVNF1; }
            set { SetPropertyValue(ref mReportVNF1, value); }
        }
        public string ReportVNF2
        {
            get { return mReportVNF2; }
            set { SetPropertyValue(ref mReportVNF2, value); }
        }

        public string PromoVNF1
        {
            get { return mPromoVNF1; }
            set { SetPropertyValue(ref mPromoVNF1, value); }
        }
        public string PromoVNF2
        {
            get { return mPromoVNF2; }
            set { SetPropertyValue(ref mPromoVNF2, value); }
        }

        public string ClassicVNF
        {
            get { return mClassicVNF; }
            set { SetPropertyValue(ref mClassicVNF, value); }
        }

        public string StandardVNF
        {
            get { return mStandardVNF; }
            set { SetPropertyValue(ref mStandardVNF, value); }
        }

        public Microsoft.Maui.Graphics.Color ContinueButtonColour
        {
            get { return mContinueButtonColour; }
            set { SetProperty(ref mContinueButtonColour, value); }
        }


        public bool IsReportOfferVisible
        {
            get { return mIsReportOfferVisible; }
            set { SetProperty(ref mIsReportOfferVisible, value); }
        }

        public bool IsClassicOfferVisible
        {
            get { return mIsClassicOfferVisible; }
            set { SetProperty(ref mIsClassicOfferVisible, value); }
        }

        /// <summary>
        /// A plain auto-property without change notification. It is read through the binding
        /// context by whichever page handles this page's Disappearing.
        /// </summary>
        public bool IsContinueClicked { get; set; }

        /// <summary>
        /// Pushes Step1 with the chosen offer, and does nothing until one is chosen.
        /// </summary>
        public ICommand RequestTransferCommand { get; set; }

        public ICommand OfferTapCommand { get; set; }

        public ICommand ShowLegalMentionsCommand { get; set; }
        #endregion
    }
}
