/*
 * Backs the confirmation step for a V-Plus money request. It shows the requested amount and
 * monthly payment, and classifies the offer as postponement, promo or regular, and as ongoing or
 * not. Those constructor-set flags drive both the page tag and the continue tag, and the offer
 * type sent to the server. Each time the page appears it reloads translated texts and fetches
 * legal mentions into `_legalMentions`, which the legal-mentions command reads. On continue it
 * registers the request through the revolving account service and pushes either a success page or
 * an error screen.
 */
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;

using Extensions;
using Model.Accounts.RevolvingAccount;
using Model.Web.Accounts;
using Model.Web.Products;
using Newtonsoft.Json;
using Services.Tracking;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Utilities;
using Views.Shared;
using Web.Accounts;
using Services.Data;
using Views.INeedMoneyV2.General;
using Views.Login;
using Helpers;
using Web.Products.Process;
using ViewModels.Common;
using Services.Translations;
using Model.Accounts;

public class VMStep3 : PageViewModel
{
    private readonly RevolvingAccount _revolvingAccount;
    private readonly string _offerType;
    private readonly AccountOffer _accountOffer;
    private readonly double _amountToRequest;
    private readonly double _amountToPay;
    /// <summary>
    /// Re-entrancy guard for ExecuteContinueAsync so a second tap during the registration call is
    /// ignored; it is cleared only after navigation on either the success or the error branch.
    /// </summary>
    private bool _isRunning = false;
    private readonly string _rateScaleCode;
    /// <summary>
    /// Starts empty and is replaced only by a successful step-3 response, so opening legal mentions
    /// before that response arrives passes the empty value to the builder.
    /// </summary>
    private string _legalMentions = "";

    #region Constructor
    public VMStep3(INavigation navigation, Microsoft.Maui.Controls.Page page, RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested , double amountToBePaied, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;
        _offerType = offerType;
        _accountOffer = accountOffer;
        _amountToRequest = amountRequested;
        _amountToPay = amountToBePaied;
        _revolvingAccount = account;
        _rateScaleCode = account.RateScaleCode;
        // Fixed fr-FR "N2" formatting is used regardless of device culture: 1500 becomes "1
        // 500,00" (comma decimal, two decimals), followed by a space and the account's currency
        // symbol.
        AmountRequested = _amountToRequest.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;
        PaymentRequested = _amountToPay.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol;

        // Exact match only; postponement is the one offer type that sets IsReport.
        if(_offerType == "postponement")
        {
            IsReport = true;
        }

        // Substring match, so any offer type containing "promo" is collapsed to "promo";
        // "postponement" does not contain it, so IsReport and IsPromo are not both set here.
        if (_offerType.Contains("promo"))
        {
            _offerType = "promo";
            IsPromo = true;
        }

        // The account counts as ongoing only when an installment object exists and its amount is
        // non-zero; a zero amount is treated like no installment.
        if (_revolvingAccount.MonthlyInstallment != null && _revolvingAccount.MonthlyInstallment.Amount != 0 )
        {
          IsOngoing = true;
        }


        // SetTags must run after the flags above are set, because it reads IsOngoing, IsReport and
        // IsPromo to pick the page tag.
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Picks one of six page tags: ongoing or not, then report, promo or regular, with report
    /// checked before promo.
    /// </summary>
    void SetTags()
    {
        if (IsOngoing)
        {
            if (IsReport)
            {
                SetPageTagging(
                  ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_TAG
                );
            }
            else if (_isPromo)
            {
                SetPageTagging(
                   ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_TAG
                );
            }
            else
            {
                SetPageTagging(
                   ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REGULAR_TAG
                );
            }
        }
        else
        {
            if (IsReport)
            {
                SetPageTagging(
                  ATInternetTags.INEEDMONEY_VPLUSSTEP3_REPORT_TAG
                );
            }
            else if (_isPromo)
            {
                SetPageTagging(
                   ATInternetTags.INEEDMONEY_VPLUSSTEP3_PROMO_TAG
                );
            }
            else
            {
                SetPageTagging(
                    ATInternetTags.INEEDMONEY_VPLUSSTEP3_REGULAR_TAG
                );
            }
        }
    }

    private void SetCommands()
    {
        ContinueCommand = new Command(async () =>
        {
            await ExecuteContinueAsync();
        });

        ShowLegalMentionsCommand = new Command(async () =>
        {
            await ExecuteShowLegalMentions();
        });
    }

    public async Task ExecuteShowLegalMentions()
    {
        // Combines the fixed "VPlus" product key with whatever mentions GetStep3Async last stored.
        string info = await StringOperations.BuildLegalMentionsAsync("VPlus", _legalMentions);
        var bottomSheet = new LegalMentionsBottomSheet(info);
        await bottomSheet.ShowAsync();
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
        // Subscribes for the page's lifetime, so translations and step-3 data are reloaded on
        // every appearance, including returning to this page from a pushed one.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        // Runs after translations so the loader stays visible across both calls and is hidden only
        // once both finish.
        await GetStep3Async();
        await HideLoaderAsync();
    }

    private async Task GetStep3Async()
    {
        var step3Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyVPlusStep3Async(new GetINeedMoneyVPlusStep3Request
        {
            RateScaleCode = _rateScaleCode
        });
        // The unsuccessful-response handler receives Navigation so it can react before the success
        // check below.
        await step3Res.ProcessUnsuccessfulResponseAsync(Navigation);

        // On failure `_legalMentions` keeps its previous value, empty on first load.
        if (step3Res != null && step3Res.Header.IsSuccess)
        {
            _legalMentions = step3Res.LegalMentions;
        }
    }
    private async Task LoadTranslationsAsync()
    {
        // Indexing the dictionary throws KeyNotFoundException if a key below is absent from the
        // "INeedMoneyVPlusStep3" page translations.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep3");
        DisclaimerText = Translations["INeedMoneyVPlusStep3_Label_FramedDisclaimer"].ToFormattedString();
        FrameHeader = Translations["INeedMoneyVPlusStep3_Label_AmountRequestedV2"].ToFormattedString();

        if (IsPromo)
        {
            // The translated text receives the promo duration in months as {0}; the rates use
            // default ToString of the current culture, unlike the fixed fr-FR amounts, with "%"
            // appended.
            TaegPromoText = string.Format(Translations["INeedMoneyVPlusStep3_Label_TaegPromo"], _accountOffer.DurationInMonth).ToFormattedString();
            TaegPromoValue = _accountOffer.PromotionalRate.ToString() + "%";
            TaegRevised = _accountOffer.StandardRate.ToString() + "%";

        }

        if (IsReport)
        {
            // OfferDetail stays null for non-report offers; only the postponement duration in
            // months fills {0}.
            OfferDetail = string.Format(Translations["INeedMoneyVPlusStep3_Label_ReportMonths"], _accountOffer.DurationPostponementInMonth).ToFormattedString();
        }

    }

    private async Task ExecuteContinueAsync()
    {
        if (_isRunning) return;
        _isRunning = true;

        // Mirrors SetTags with the continue variants, e.g. ongoing plus promo gives
        // INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_CONTINUE_TAG.
        string tag  = _isOngoing ? (IsReport ? ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REPORT_CONTINUE_TAG :  _isPromo ? ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_PROMO_CONTINUE_TAG : ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEP3_REGULAR_CONTINUE_TAG) : (IsReport ? ATInternetTags.INEEDMONEY_VPLUSSTEP3_REPORT_CONTINUE_TAG : _isPromo ? ATInternetTags.INEEDMONEY_VPLUSSTEP3_PROMO_CONTINUE_TAG : ATInternetTags.INEEDMONEY_VPLUSSTEP3_REGULAR_CONTINUE_TAG);

        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
            tag,
            GestureAction.Navigate,
            "continuer"
        );

        await ShowLoaderAsync();

        // The account's link whose Rel is "self" supplies the Guid that identifies the account in
        // the registration request.
        var selfLink = _revolvingAccount.Links.FirstOrDefault(l => l.Rel == "self");

        // Sends the raw doubles, not the formatted strings; OfferType is "postponement", "promo",
        // or null for a regular offer.
        var updateMonthlyPaymentRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>().RegisterRevolvingAccountVirementPluseAsync(new RegisterVirementPluseRequest()
        {
            Guid = selfLink.Guid,
            Amount = _amountToRequest,
            MonthlyInstallment = _amountToPay,
            IsNeedMoney = true,
            OfferType = (IsReport ? "postponement" : _isPromo ? "promo" : null)
        });


        await updateMonthlyPaymentRes.ProcessResponseAsync(Navigation);
        await HideLoaderAsync();



        // Success clears the "VPLUS" drop-out process before pushing the generic success page
        // keyed to the step-4 translations and tag.
        if (updateMonthlyPaymentRes != null && updateMonthlyPaymentRes.Header.IsSuccess)
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("VPLUS");
            await Navigation.PushAsync(new GenericSuccessV2("INeedMoneyVPlusStep4" , ATInternetTags.INEEDMONEY_VPLUSSTEP4_TAG));
            _isRunning = false;
        }
        else
        {
            await Navigation.PushAsync(new ErrorScreen());
            _isRunning = false;
        }

    }
    #endregion

    #region Properties
    private Dictionary<string, string> mTranslations;

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    private ICommand _continueCommand;

    private string _amountRequested;
    public string AmountRequested
    {
        set => SetProperty(ref _amountRequested, value);
        get => _amountRequested;
    }

    private string _paymentRequested;
    public string PaymentRequested
    {
        set => SetProperty(ref _paymentRequested, value);
        get => _paymentRequested;
    }

    private string _ongoingPayment;

    private FormattedString _disclaimerText;
    public FormattedString DisclaimerText
    {
        get => _disclaimerText;
        set => SetProperty(ref _disclaimerText, value);
    }

    /// <summary>
    /// Set once in the constructor; SetTags and ExecuteContinueAsync both rely on it not changing
    /// afterwards.
    /// </summary>
    private bool _isOngoing = false;
    public bool IsOngoing
    {
        get => _isOngoing;
        set => SetProperty(ref _isOngoing, value);
    }

    private bool _isReport = false;
    public bool IsReport
    {
        get => _isReport;
        set => SetProperty(ref _isReport, value);
    }

    private bool _isPromo = false;
    public bool IsPromo
    {
        get => _isPromo;
        set => SetProperty(ref _isPromo, value);
    }

    public ICommand ContinueCommand
    {
        set => SetProperty(ref _continueCommand, value);
        get => _continueCommand;
    }

    private ICommand _showLegalMentionsCommand;

    public ICommand ShowLegalMentionsCommand
    {
        set => SetProperty(ref _showLegalMentionsCommand, value);
        get => _showLegalMentionsCommand;
    }

    /// <summary>
    /// Filled only for postponement offers by LoadTranslationsAsync.
    /// </summary>
    private FormattedString _offerDetail;
    public FormattedString OfferDetail
    {
        set => SetProperty(ref _offerDetail, value);
        get => _offerDetail;
    }

    /// <summary>
    /// Filled only for promo offers, together with TaegPromoValue and TaegRevised.
    /// </summary>
    private FormattedString _taegPromoText;
    public FormattedString TaegPromoText
    {
        get => _taegPromoText;
        set => SetProperty(ref _taegPromoText, value);
    }

    private string _taegPromoAmount;
    public string TaegPromoAmount
    {
        get => _taegPromoAmount;
        set => SetProperty(ref _taegPromoAmount, value);
    }

    private string _taegPromoValue;
    public string TaegPromoValue
    {
        get => _taegPromoValue;
        set => SetProperty(ref _taegPromoValue, value);
    }

    private FormattedString _frameHeader;

    public FormattedString FrameHeader
    {
        get => _frameHeader;
        set => SetProperty(ref _frameHeader, value);
    }

    private string _taegRevised;
    public string TaegRevised
    {
        get => _taegRevised;
        set => SetProperty(ref _taegRevised, value);
    }
    #endregion
}
