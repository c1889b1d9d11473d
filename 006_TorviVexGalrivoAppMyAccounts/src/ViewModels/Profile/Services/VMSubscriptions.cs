/*
 * Backs a page that lists the e-statement subscription of each given contract as a row, with one
 * button below. The constructor builds the rows and hooks the page's Appearing event. Each time
 * the page appears, the translations are loaded and the button text is chosen from isComplete. The
 * button's command either pops the page, or sends one request for every contract still to
 * subscribe. On success it marks those contracts as subscribed in memory and pops the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;

/// <summary>
/// The e-statement subscriptions of the customer's contracts, one row each. Unless every contract
/// is already subscribed (isComplete), the button subscribes all the others in one call; when
/// they all are, it goes back; after subscribing it goes back too.
/// </summary>
public class VMSubscriptions : PageViewModel
{
    private List<Contract> mContracts;
    private bool mIsComplete;
    private Dictionary<string, string> mTranslations;
    private List<VMSubscriptionListOption> mSubscriptionContractOptions;
    private string mButtonText;

    public VMSubscriptions(INavigation navigation, Page page, List<Contract> contracts, string subText, bool isComplete, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mContracts = contracts;
        mIsComplete = isComplete;
        SubscriptionText = subText;
        brightOlive = (Color)Application.Current.Resources["brightOlive"];
        // The flag is true only for the last contract: with three contracts, indexes 0 and 1 get
        // false and index 2 gets true.
        SubscriptionContractOptions = contracts.Select((c, i) => new VMSubscriptionListOption(navigation, page, c, i == contracts.Count - 1)).ToList();
        SubscribeCommand = new Command(async () => await ExecuteSubscribeAsync());
        Analytics.TrackEvent(GetType().FullName);
        // This handler is never detached, so translations are fetched again every time the page
        // comes back into view.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ProfileSubscriptions");
        // GetValueOrDefault returns null for a missing key, which leaves the button without text.
        ButtonText = Translations.GetValueOrDefault(mIsComplete ? "ProfileSubscriptions_Button_Back" : "ProfileSubscriptions_Button_Subscribe");
        await HideLoaderAsync();
    }

    private async Task ExecuteSubscribeAsync()
    {
        if (mIsComplete)
        {
            await Navigation.PopAsync();
            return;
        }
        // A contract qualifies when its status is not SUBSCRIBED and it has at least one link. A
        // null subscription makes Links?.Any() null, which fails the == true test, so that
        // contract is skipped.
        var toSubscribe = mContracts.Where(c => c.EBankStatementSubscription?.StatusCode != "SUBSCRIBED" && c.EBankStatementSubscription?.Links?.Any() == true).ToList();
        // With nothing to send, the page stays open and no loader is shown.
        if (toSubscribe.Count == 0)
            return;
        await ShowLoaderAsync();
        // Href comes only from the first qualifying contract's first link, but every contract adds
        // its own first link's Guid. For contracts A and B, the request sends A's Href with Guids
        // [A, B].
        var response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>().UpdateEbankStatementSubscriptionAsync(new UpdateEbankStatementSubscriptionRequest
        {
            Href = toSubscribe[0].EBankStatementSubscription.Links.First().Href,
            Guids = toSubscribe.Select(c => c.EBankStatementSubscription.Links.First().Guid).ToList()
        });
        await HideLoaderAsync();
        // The response is handed to this helper whatever its outcome, before the success test
        // below.
        await ResponseHelper.ProcessUnsuccessfulResponseAsync(response, Navigation);
        // A null response or a null header counts as failure: nothing is marked and the page stays
        // open.
        if (response?.Header != null && response.Header.IsSuccess)
        {
            // The contracts held in memory follow the server; the services page shown again
            // reads them.
            toSubscribe.ForEach(c => c.EBankStatementSubscription.StatusCode = "SUBSCRIBED");
            await Navigation.PopAsync();
        }
    }

    public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
    public List<VMSubscriptionListOption> SubscriptionContractOptions { get => mSubscriptionContractOptions; set => SetProperty(ref mSubscriptionContractOptions, value); }
    public string ButtonText { get => mButtonText; set => SetProperty(ref mButtonText, value); }
    public string SubscriptionText { get; set; }
    public Color brightOlive { get; set; }
    public VMTabbedMenu VMTabbedMenu { get; set; }
    public ICommand SubscribeCommand { get; set; }
}
