/*
 * Runs the third screen of the TCC flow, which shows the full credit simulation and then registers
 * the transfer. The constructor keeps the account's TCC offer and the requested amount and
 * duration. Each Appearing runs LoadData first: it asks the service for a fresh simulation through
 * the offer's "simulate" link and fills the cost fields. LoadTranslationsAsync then builds the
 * duration text, the payment descriptions, the disclaimer and the repayment rows from that
 * simulation. Continue registers through the offer's "register" link and goes to a success or
 * error page. On success it also clears the "TCC" drop-out process that VMStep2 created.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics.Text;
using Color = Microsoft.Maui.Graphics.Color;
using FontAttributes = Microsoft.Maui.Controls.FontAttributes;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;

public class VMStep3 : PageViewModel
{
    #region --> Props

    private readonly RevolvingAccount _revolvingAccount;
    /// <summary>
    /// This is the account's TCC offer. Its Links supply the "simulate" Guid for LoadData and the
    /// "register" Guid and Href for Continue.
    /// </summary>
    private readonly AccountOffer _accountOffer;
    private readonly double _amountToRequest;
    private readonly int _durationRequested;
    /// <summary>
    /// This field is not readonly because LoadData replaces it with the service's simulation on
    /// success. Until then it holds the simulation given to the constructor.
    /// </summary>
    private SimulationTransfertComptantCredit _sim;
    
    /// <summary>
    /// Set while a registration is in flight, so repeated taps on Continue return at once instead
    /// of registering twice.
    /// </summary>
    private bool _isRunning;
    private string _legalMentions;
    private Dictionary<string, string> _translations;
    private string _amountRequested;
    private ObservableCollection<RepaymentAmount> _repaymentList;
    private string _durationNeeded;
    private string _taeg;
    private string _cost;
    private string _totalCost;
    private string _insuranceCost;
    private bool _isInsurance;
    private string _firstPayment;
    private string _otherPayments;
    private string _otherPaymentDescription;
    private string _firstPaymentDescription;
    private FormattedString _disclaimerText;
    private ICommand _showLegalMentionsCommand;
    private ICommand _continueCommand;
    
    #endregion

    #region --> Ctor
    
    public VMStep3(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, int durationRequested, SimulationTransfertComptantCredit simTCC, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        var culture = new CultureInfo("fr-FR");
        
        IsBusy = true;

        _accountOffer = account.TransfertComptantCreditOffer;
        _amountToRequest = amountRequested;
        _durationRequested = durationRequested;
        _sim = simTCC;
        _revolvingAccount = account;

        // Built from the constructor amount, so 1500 shows as "1 500,00" followed by the account's
        // currency symbol. It is set only once and LoadData does not refresh it.
        AmountRequested = $"{_amountToRequest.ToString("N2",culture)} {_revolvingAccount.CurrencySymbol}";
        
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }

    #region --> Init

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP3_TAG);
    }

    private void SetCommands()
    {
        ContinueCommand = new Command(async () => { await ExecuteContinueAsync(); });
        ShowLegalMentionsCommand = new Command(async () => { await ExecuteShowLegalMentions(); });
    }
    
    public async Task ExecuteShowLegalMentions()
    {
        var builtLegalMentions = await StringOperations.BuildLegalMentionsAsync("TCC", _legalMentions);
        var tccBottomSheet = new LegalMentionsBottomSheet(builtLegalMentions);
        await tccBottomSheet.ShowAsync(true);
    }

    private void SetEventHandlers(Page page)
    {
        // Both discards ignore sender and args. The handler stays attached for the page's lifetime
        // and reloads on every appearance.
        page.Appearing += async (_, _) => { await OnAppearingAsync(); };
    }
    
    #endregion

    #region --> Lifecycle

    async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        // Runs before translations, which build the payment rows and the disclaimer from the
        // simulation it loads; both run again on every Appearing.
        await LoadData();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }
    
    #endregion

    #region --> Methods
    
    async Task LoadData()
    {
        // If the offer has no "simulate" link, FirstOrDefault yields null and the request is sent
        // with a null Guid.
        var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyTCCStep3(new GetINeedMoneyTCCStep3Request
        {
            Amount = _amountToRequest,
            Duration = _durationRequested,
            Guid = _accountOffer.Links.FirstOrDefault(x => x.Rel == "simulate")?.Guid,
            RateScaleCode = _revolvingAccount.RateScaleCode
        });
        
        // A null response or header is treated as a failure and shows the error screen.
        if (response?.Header != null && response.Header.IsSuccess)
        {
            _legalMentions = response.LegalMentions;
            // The figures come from the bank's simulation for the amount and duration asked (the one
            // passed on from step 0 was made before any duration was chosen), formatted with fr-FR and
            // the account currency symbol, e.g. 1234.5 becomes "1 234,50" followed by the symbol.
            _sim = response.Simulation;
            var culture = new CultureInfo("fr-FR");
            // The rate gets a percent sign with no space, so 19.9 becomes "19,90%".
            TAEG = $"{_sim.EffectiveAnnualPercentageRate.ToString("N2",culture)}%";
            Cost = $"{_sim.InterestAmount.ToString("N2",culture)} {_revolvingAccount.CurrencySymbol}";
            TotalCost = $"{_sim.TotalAmount.ToString("N2",culture)} {_revolvingAccount.CurrencySymbol}";
            FirstPayment = $"{_sim.FirstPayment.ToString("N2",culture)} {_revolvingAccount.CurrencySymbol}";
            OtherPayments = $"{_sim.OtherPayments.ToString("N2",culture)} {_revolvingAccount.CurrencySymbol}";

            // IsInsurance and InsuranceCost are set only for a positive insurance amount. With
            // zero they keep their current values.
            if (_sim.InsuranceAmount > 0)
            {
                IsInsurance = true;
                InsuranceCost = $"{_sim.InsuranceAmount.ToString("N2",culture)} {_revolvingAccount.CurrencySymbol}";
            }
        }
        else
        {
            // On failure _sim stays the simulation given to the constructor. OnAppearingAsync
            // still calls LoadTranslationsAsync afterwards, which reads that simulation.
            await Navigation.PushAsync(new Views.INeedMoneyV2.General.ErrorScreen());
        }
    }
    
    async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep3");

        // The requested duration is written in plain digits plus the months label, so 24 gives "24
        // " followed by the label.
        DurationNeeded = $"{_durationRequested.ToString()} {Translations["INeedMoneyTCCStep3_Label_Months"]}";
        // Placeholder {0} is the number of payments after the first, taken from the simulation.
        OtherPaymentDescription = string.Format(Translations["INeedMoneyTCCStep3_Label_OtherPaymentsOf"], _sim.OtherPaymentsCount);
        FirstPaymentDescription = Translations["INeedMoneyTCCStep3_Label_PaymentOf"];
        // The disclaimer embeds the already formatted first payment, so it needs LoadData to have
        // set FirstPayment.
        DisclaimerText = string.Format(Translations["INeedMoneyTCCStep3_Label_DisclaimerV2"], FirstPayment).ToFormattedString();

        // This groups installments by their exact amount and counts each group. A plan of 45.10,
        // 40.00, 40.00 and 40.00 gives one entry 45.10→1 and one entry 40.00→3. Because the keys
        // are doubles compared exactly, amounts differing by any fraction become separate rows.
        var paymentsDictionary = new Dictionary<double, int>();
        foreach (var payment in _sim.InstallmentPlan)
        {
            if (paymentsDictionary.ContainsKey(payment.TotalAmount))
            {
                paymentsDictionary[payment.TotalAmount]++;
            }
            else
            {
                paymentsDictionary.Add(payment.TotalAmount, 1);
            }
        }
        
        // A new collection is made on each load, so rows from an earlier appearance are replaced,
        // not appended.
        RepaymentList = new();
        
        foreach (var payment in paymentsDictionary)
        {
            // Each row shows one distinct amount: RepayDuration puts the installment count into
            // the translated text, and RepayValue is the fr-FR "N2" amount with the currency
            // symbol.
            var repaymentAmount = new RepaymentAmount
            {
                RepayDuration = string.Format(Translations["INeedMoneyTCCStep3_Label_RepayementSubText"], payment.Value),
                RepayValue = $"{payment.Key.ToString("N2", new CultureInfo("fr-FR"))} {_revolvingAccount.CurrencySymbol}"
            };
            
            RepaymentList.Add(repaymentAmount);   
        }
    }

    async Task ExecuteContinueAsync()
    {
        // This check ignores a second tap while the first registration has not yet reached its
        // result branch.
        if (_isRunning)
            return;
        
        _isRunning = true;
        
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP3_CONTINUE_TAG, GestureAction.Navigate, "continuer");
        await ShowLoaderAsync();

        // With no "register" link both Guid and Href go out as null. The service response then
        // decides success or error.
        var registerTccLink = _accountOffer.Links.FirstOrDefault(l => l.Rel == "register");
        
        var registerTCCResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>().RegisterRevolvingAccountTransfertComptantCreditAsync(new RegisterTransfertComptantCreditRequest
        {
            Guid = registerTccLink?.Guid,
            Href = registerTccLink?.Href,
            Amount = _amountToRequest,
            Duration = _durationRequested,
            IsNeedMoney = true
        });

        // Registration counts as successful only with a non-null response and a successful header.
        // Only then is the "TCC" drop-out entry removed and the success page for step 4 shown.
        if (registerTCCResponse != null && registerTCCResponse.Header != null && registerTCCResponse.Header.IsSuccess)
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().RemoveDropOutProcess("TCC");
            await Navigation.PushAsync(new GenericSuccessV2("INeedMoneyTCCStep4"));
            _isRunning = false;
        }
        else
        {
            await Navigation.PushAsync(new ErrorScreen());
            // Both branches clear the guard after the push, so Continue works again when the user
            // comes back. The loader is hidden only after navigation.
            _isRunning = false;
        }

        await HideLoaderAsync();
    }
    
    #endregion

    #endregion
    
    #region --> Getters - Setters

    public Dictionary<string, string> Translations
    {
        get => _translations;
        set => SetProperty(ref _translations, value);   
    }

    public ObservableCollection<RepaymentAmount> RepaymentList
    {
        get => _repaymentList;
        set => SetPropertyValue(ref _repaymentList, value);
    }

    public string AmountRequested
    {
        get => _amountRequested;
        set => SetProperty(ref _amountRequested, value);
    }
    
    public string DurationNeeded
    {
        get => _durationNeeded;
        set => SetProperty(ref _durationNeeded, value);
    }

    public string TAEG
    {
        get => _taeg;
        set => SetProperty(ref _taeg, value);
    }
    
    public string InsuranceCost
    {
        get => _insuranceCost;
        set => SetProperty(ref _insuranceCost, value);
    }
    
    public string Cost
    {
        get => _cost;
        set => SetProperty(ref _cost, value);
    }

    public string TotalCost
    {
        get => _totalCost;
        set => SetProperty(ref _totalCost, value);
    }
    
    public bool IsInsurance
    {
        get => _isInsurance;
        set => SetProperty(ref _isInsurance, value);
    }
    
    public ICommand ContinueCommand
    {
        get => _continueCommand;
        set => SetProperty(ref _continueCommand, value);
    }

    public string FirstPayment
    {
        get => _firstPayment;
        set => SetProperty(ref _firstPayment, value);
    }
    
    public string FirstPaymentDescription
    {
        get => _firstPaymentDescription;
        set => SetProperty(ref _firstPaymentDescription, value);
    }

    public string OtherPayments
    {
        get => _otherPayments;
        set => SetProperty(ref _otherPayments, value);
    }
    
    public string OtherPaymentDescription
    {
        get => _otherPaymentDescription;
        set => SetProperty(ref _otherPaymentDescription, value);
    }

    public FormattedString DisclaimerText
    {
        get => _disclaimerText;
        set => SetProperty(ref _disclaimerText, value);
    }
    
    public ICommand ShowLegalMentionsCommand
    {
        get => _showLegalMentionsCommand;
        set => SetProperty(ref _showLegalMentionsCommand, value);
    }

    #endregion
}

/// <summary>
/// Holds one repayment row for the view: the translated installment-count text and the formatted
/// amount that LoadTranslationsAsync computes for it.
/// </summary>
public class RepaymentAmount
{
    public string RepayDuration { get; set; }
    public string RepayValue { get; set; }
}
