/*
 * Drives the page that presents the advantages of an account offer. Each time the page appears it
 * shows a loader, fetches the advantages for the stored identifier, keeps the rate scale code and
 * legal mention text when the response succeeds, then loads the page translations and hides the
 * loader. The view's commands read those loaded fields: one opens a bottom sheet with the
 * translations and legal text, one opens a sheet built from the legal text, and one logs analytics
 * and pushes the first step page with the offer and rate scale code.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;

using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

public class VMAdvantages : PageViewModel
{
    #region VARIABLES
    /// <summary>
    /// Kept here as well as in the base class so it can be handed to the response helper when the
    /// advantages call fails.
    /// </summary>
    private readonly INavigation? _navigation;
    private readonly AccountOffer _offer;
    /// <summary>
    /// Sent as the Guid of the advantages request on every load.
    /// </summary>
    private readonly string _guid;
    private Dictionary<string, string>? _translations;
    /// <summary>
    /// Null until an advantages response succeeds, and then read by both sheet commands.
    /// </summary>
    private string? _legalMentions;
    /// <summary>
    /// Null until an advantages response succeeds, and then passed to the first step page.
    /// </summary>
    private string? _rateScaleCode;
    #endregion

    #region CONSTRUCTORS

    public VMAdvantages(INavigation navigation, Page page, AccountOffer accountOffer,
        TitleBarDTO? titleBarInfo, string guid) : base(navigation, page, titleBarInfo)
    {
        _navigation = navigation;
        _offer = accountOffer;
        _guid = guid;
        // Commands are created in the constructor so they exist before the view binds. Data is not
        // loaded here; it is loaded by the Appearing handler attached last.
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }

    #endregion

    #region TAGS

    private void SetTags()
    {
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.TCC0_TAG);
    }

    #endregion
    #region PROPERTIES

    public Dictionary<string, string>? Translations
    {
        get => _translations;
        set => SetProperty(ref _translations, value);
    }

    /// <summary>
    /// Set to true when a transfer is requested; nothing in this class reads it or sets it back.
    /// </summary>
    public bool IsContinueClicked { get; set; }
    /// <summary>
    /// When a grid is assigned, every translation load adds one more row of height 10 to it.
    /// </summary>
    public Grid? GridContent { get; set; }

    public ICommand RequestTransferCommand { get; set; }
    public ICommand HowItWorksCommand { get; set; }

    public ICommand ShowLegalMentionsCommand { get; set; }

    #endregion
    #region METHODS

    public async Task ExecuteHowItWorksAsync()
    {
        // The null-forgiving operator only silences the compiler; a tap before the translations
        // load passes a null dictionary.
        var howItWorksSheet = new AdvantageBottomSheet(Translations!,_legalMentions);
        await howItWorksSheet.ShowAsync();
    }

    public async Task ExecuteShowLegalMentions()
    {
        // The raw legal text goes through the shared string builder under the "TCC" key before
        // display.
        var modifiedParsedLegalMentions = await StringOperations.BuildLegalMentionsAsync("TCC", _legalMentions);
        var legalMentionsSheet = new LegalMentionsBottomSheet(modifiedParsedLegalMentions);
        await legalMentionsSheet.ShowAsync();
    }

    #region COMMANDS

    private void SetCommands()
    {
        RequestTransferCommand = new Command(async () => await ExecuteRequestTransfer());
        HowItWorksCommand = new Command(async () => await ExecuteHowItWorksAsync());
        ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
    }

    private async Task ExecuteRequestTransfer()
    {
        // The button label here is the same one sent to the AT Internet tracker on the next line,
        // so both analytics systems record the same action.
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>()
        {
            {"ACTION", "Navigate"},
            {"BUTTON", "passe-mes-achats-a-credit"}
        });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.TCC0_TAG_EVENT, GestureAction.Navigate, "passe-mes-achats-a-credit");
        IsContinueClicked = true;
        // The rate scale code is still null if no advantages response has succeeded yet.
        await Navigation.PushAsync(new Step1(_offer, _rateScaleCode));
    }

    #endregion

    #region PAGE EVENT HANDLERS

    private void SetEventHandlers(Page page)
    {
        // The handler runs on every appearance, so returning to this page fetches advantages and
        // translations again.
        page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
    }

    private async Task OnAppearingAsync()
    {
        // Both loads run one after the other while the loader is shown. Advantages load first,
        // then translations.
        await ShowLoaderAsync();
        await LoadAdvantagesData();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }

    private async Task LoadAdvantagesData()
    {
        GetTCCAdvantagesResponse? tccAdvRes =
            await App.CurrentApp.Handler.MauiContext.Services.GetService<ITCCService>().GetAdvantagesAsync(new GetTCCAdvantagesRequest
            {
                Guid = _guid
            });
        // The helper gets the response before the success check. The pattern below also rejects a
        // null response or a null header, so the fields keep their old values on any failure.
        await ResponseHelper.ProcessUnsuccessfulResponseAsync(tccAdvRes, _navigation);

        if (tccAdvRes is {Header.IsSuccess: true })
        {
            _rateScaleCode = tccAdvRes.RateScaleCode;
            _legalMentions = tccAdvRes.LegalMentions;
        }
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("TCCAdvantages");
        // The row is added after the translations are assigned.
        GridContent?.RowDefinitions.Add(new RowDefinition(10));
    }
    #endregion
    #endregion // METHODS
}
