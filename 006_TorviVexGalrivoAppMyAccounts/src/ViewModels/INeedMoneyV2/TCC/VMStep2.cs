/*
 * Shows the second screen of the TCC flow in the need-money journey and forwards to the third one.
 * It takes the account, amount, duration and a simulation as given, and uses them unchanged. The
 * constructor records a "TCC" drop-out process for the current user, wires the commands and hooks
 * the page's Appearing event. Each time the page appears it loads the page translations, builds
 * both messages from the simulation, and fetches the legal mentions that the how-it-works and
 * legal-mentions sheets later show.
 */
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics.Text;
using Button = Microsoft.Maui.Controls.Button;
using Color = Microsoft.Maui.Graphics.Color;
using FontAttributes = Microsoft.Maui.Controls.FontAttributes;
using Shell = Microsoft.Maui.Controls.Shell;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;

public class VMStep2 : PageViewModel
{
    #region --> Props

    /// <summary>
    /// These four values are set once in the constructor and are only read afterwards. Continue
    /// passes them to the Step3 page exactly as received.
    /// </summary>
    private readonly RevolvingAccount _revolvingAccount;
    private readonly double _amountRequested;
    private readonly int _duration;
    private readonly SimulationTransfertComptantCredit _simTcc;

    /// <summary>
    /// Holds null until a step-2 call succeeds. Both bottom sheets read it, so what they show
    /// depends on whether a load has finished.
    /// </summary>
    private string _legalMentions;

    private Dictionary<string, string> _translations;
    private FormattedString _tccMessage;
    private FormattedString _topMessage;
    private ICommand _continueCommand;

    #endregion

    #region --> Ctor

    public VMStep2(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, int duration, SimulationTransfertComptantCredit simTCC, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;

        _simTcc = simTCC;
        _amountRequested = amountRequested;
        _duration = duration;
        _revolvingAccount = account;

        var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        // The amount is formatted with fr-FR "N2", so 2500 becomes "2 500,00". VMStep3 removes
        // this same "TCC" entry once registration succeeds.
        credentialsService.CreateDropOutProcess("TCC", amountRequested.ToString("N2", new CultureInfo("fr-FR")), App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser);

        // The commands are created here in the constructor, before the Appearing handler can run,
        // so the bindings never see a null command.
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }

    #region --> Init

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP2_TAG);
    }

    private void SetCommands()
    {
        HowItWorksCommand = new Command(async () => { await ExecuteHowItWorksAsync(); });

        ShowLegalMentionsCommand = new Command(async () => { await ExecuteShowLegalMentions(); });

        ContinueCommand = new Command(async () => { await ExecuteContinueAsync(); });
    }

    private void SetEventHandlers(Page page)
    {
        // The handler runs on every Appearing, including a return from Step3, so translations and
        // the legal-mentions call are repeated each time.
        page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
    }

    public async Task ExecuteShowLegalMentions()
    {
        var builtLegalMentions = await StringOperations.BuildLegalMentionsAsync("TCC", _legalMentions);
        var tccBottomSheet = new LegalMentionsBottomSheet(builtLegalMentions);
        await tccBottomSheet.ShowAsync(true);
    }

    #endregion

    #region --> Lifecycle

    async Task OnAppearingAsync()
    {
        // The loader only wraps the translation and legal-mentions load. The messages are empty
        // until it completes.
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }

    #endregion

    #region --> Methods

    async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyTCCStep2");

        // The dictionary indexer throws KeyNotFoundException if the key is missing. Placeholder
        // {0} gets the minimum month count and {1} the maximum for the requested amount.
        TCCMessage = string.Format(Translations["INeedMoneyTCCStep2_Label_SubTextV2"], _simTcc.MinimumPossibleDurationInMonthForRequestedAmount, _simTcc.MaximumPossibleDurationInMonthForRequestedAmount);

        // The figure comes from the simulation's RequestedAmount, not from the constructor's
        // amount, and is formatted with fr-FR "N2".
        TopMessage = string.Format(Translations["INeedMoneyTCCStep2_Label_AmountTop"], _simTcc.RequestedAmount.ToString("N2", new CultureInfo("fr-FR"))).ToFormattedString();

        var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IINeedMoneyService>().GetINeedMoneyTCCStep2(new GetINeedMoneyTCCStep2Request
        {
            RateScaleCode = _revolvingAccount.RateScaleCode
        });
        
        // If the response, its header or the success flag fails, _legalMentions keeps whatever it
        // held before.
        if (response != null && response.Header != null && response.Header.IsSuccess)
        {
            _legalMentions = response.LegalMentions;
        }
    }

    public async Task ExecuteHowItWorksAsync()
    {
        await ShowLoaderAsync();
        // The advantages translations are fetched again on every tap. The loader covers only this
        // fetch, not the sheet.
        var tccTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TCCAdvantages");
        await HideLoaderAsync();
        var bottomSheet = new AdvantageBottomSheet(tccTranslations, _legalMentions);
        await bottomSheet.ShowAsync(true);
    }

    private async Task ExecuteContinueAsync()
    {
        // The tracking event is sent before navigation, so it fires even if the push fails.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP2_CONTINUE_TAG, GestureAction.Navigate, "continuer");

        await Navigation.PushAsync(new Views.INeedMoneyV2.TCC.Step3(_revolvingAccount, _amountRequested, _duration,_simTcc));
    }

    #endregion

    #endregion
    
    #region --> Getters - Setters
    
    public Dictionary<string, string> Translations
    {
        get => _translations;
        set => SetProperty(ref _translations, value);
    }

    public FormattedString TCCMessage
    {
        get => _tccMessage;
        set => SetProperty(ref _tccMessage, value);
    }

    public FormattedString TopMessage
    {
        get => _topMessage;
        set => SetProperty(ref _topMessage, value);
    }

    public ICommand ContinueCommand
    {
        get => _continueCommand;
        set => SetProperty(ref _continueCommand, value);
    }

    public ICommand ShowLegalMentionsCommand { get; set; }
    
    public ICommand HowItWorksCommand { get; set; }
    
    #endregion
}
