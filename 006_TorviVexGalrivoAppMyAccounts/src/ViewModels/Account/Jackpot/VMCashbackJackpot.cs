/*
 * View model for a cashback page that lists the current contract's active and inactive vouchers
 * and opens related pages. The constructor marks the tabbed menu, sends analytics tags, subscribes
 * to the page's Appearing event and builds the commands. Each time the page appears it shows a
 * loader, loads the page translations, fetches the vouchers and hides the loader. Translations
 * must be loaded before the lists are built because every voucher label is read from that
 * dictionary. The two commands fetch either the used vouchers or one voucher PDF and push a new
 * page with the result.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using static TorviVex.Galrivo.App.MyAccounts.App;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot;

public class VMCashbackJackpot : PageViewModel
{
    #region Constructors
    public VMCashbackJackpot(INavigation navigation, Page page,
                          VMTabbedMenu tabbedMenu,
                          TitleBarDTO titleBarInfo)
       : base(navigation, page,
              titleBarInfo)
    {
        // A null menu is still stored below; only the tab selection is skipped.
        if (tabbedMenu != null)
            tabbedMenu.SelectedPageType = TabbedPageType.Detail;

        VMTabbedMenu = tabbedMenu;

        SetTags();
        // Data is loaded on every appearance rather than here, so coming back from a pushed page
        // reloads the lists.
        SetEventHandlers(page);
        SetCommands();
    }
    #endregion

    #region Methods
    private void SetTags()
    {
        Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.CASHBACK_LISTE_BON_ACTIFS);
    }

    private void SetCommands()
    {
        ViewExpiredVouchersCommand = new Command(async () => await ExecuteViewExpiredVouchers());
        // The command parameter is cast to string, so it must be the voucher's PDF link Href or
        // null.
        ViewVoucherCommand = new Command(async (href) => await ExecuteViewVoucher((string)href));
    }

    private void SetEventHandlers(Page page)
    {
        page.Appearing += async (s, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        // The order matters: GetCashBackJackpotAsync indexes Translations, which
        // LoadTranslationsAsync fills.
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await GetCashBackJackpotAsync();
        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(page: "CashbackJackpot");
    }

    private async Task GetCashBackJackpotAsync()
    {
        // Stays null when there is no cashback or no "vouchers" link, which sends the flow to the
        // else branch that flags both lists as empty.
        GetCashbackVouchersResponse? res = null;

        var cashbackInfo = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract?.Cashback;

        Link? voucherListLink = cashbackInfo?.Links.Where(l => l.Rel == "vouchers").FirstOrDefault();
        if (voucherListLink != null)
        {
            res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICashbackService>().GetCashbackVouchersAsync(new GetCashbackVouchersRequest { Guid = voucherListLink.Guid });
            await ResponseHelper.ProcessResponseAsync(res, Navigation);
        }

        if (res?.Header != null && res.Header.IsSuccess)
        {
            // A successful response that reports IsIgnoreError marks the page unavailable and
            // returns early, leaving the lists untouched and skipping the grid row added at the
            // end.
            IsUnavailable = res.IsIgnoreError;
            if (IsUnavailable)
                return;

            // Amounts are always formatted with French grouping and no decimals, whatever the
            // device culture, so 1234.6 becomes "1 235" followed by the currency symbol.
            var culture = new System.Globalization.CultureInfo("fr-FR");
            #region Loads Voucher lists

            if (res.ActiveVouchers != null && res.ActiveVouchers.Count() > 0)
            {
                // The expiry is highlighted when 15 days or fewer remain. A voucher expiring 15
                // days from today gives 15 and is highlighted, 16 does not, and past dates give
                // negative values and are highlighted too. Href is null when the voucher has no
                // "voucher_pdf" link.
                var activeVouchersList = res.ActiveVouchers.Select(v =>
                    new VMVoucher
                    {
                        Number = string.Format(Translations["CashbackJackpot_Label_Number"], v.OfferCode),
                        Amount = $"{v.Amount.ToString("N0", culture)} {v.CurrencySymbol}",
                        ExpiryDate = Translations["CashbackJackpot_Label_ExpiresOn"] + v.ExpirationDate.ToString("dd/MM/yyyy"),
                        IsExpiryHighlighted = (v.ExpirationDate - DateTime.Today).TotalDays <= 15, // DAYS DIFFERENCE
                        IssueDate = Translations["CashbackJackpot_Label_IssuedOn"] + v.EmissionDate.ToString("dd/MM/yyyy"),
                        Href = v.Links.Where(l => l.Rel == "voucher_pdf").FirstOrDefault()?.Href
                    }
                ).ToList();
                // Safe to index because the list is non-empty after the Count check; the flag lets
                // the view treat the final row differently.
                activeVouchersList[activeVouchersList.Count - 1].IsLastItem = true;

                // A new collection replaces the old one, so the setter raises a change
                // notification instead of the view tracking item changes.
                ActiveVouchers = new(activeVouchersList);
            }
            else
            {
                HasNoActiveVouchers = true;
            }

            if (res.InactiveVouchers != null && res.InactiveVouchers.Count() > 0)
            {
                // Uses the current time, not midnight as with DateTime.Today above, so a voucher
                // expiring earlier today already counts as expired.
                var today = DateTime.Now;

                // Inactive vouchers show "expired" if the expiration is past, otherwise a used-on
                // label filled with the consumption date and store.
                var inactiveVouchersList = res.InactiveVouchers.Select(v =>
                    new VMVoucher
                    {
                        Amount = $"{v.Amount.ToString("N0", culture)} {v.CurrencySymbol}",
                        ExpiryDate = Translations["CashbackJackpot_Label_ExpiresOn"] + v.ExpirationDate.ToString("dd/MM/yyyy"),
                        IssueDate = Translations["CashbackJackpot_Label_IssuedOn"] + v.EmissionDate.ToString("dd/MM/yyyy"),
                        UsedDate = v.ExpirationDate < today ? Translations["CashbackJackpot_Label_Expired"] : string.Format(Translations["CashbackJackpot_Label_UsedOnBy"], v.ConsumptionDate.Value.ToString("dd/MM/yyyy"), v.ConsumptionStore),
                        Number = string.Format(Translations["CashbackJackpot_Label_Number"], v.OfferCode),
                    }
                ).ToList();
                inactiveVouchersList[inactiveVouchersList.Count - 1].IsLastItem = true;

                InActiveVouchers = new(inactiveVouchersList);
            }
            else
            {
                HasNoInactiveVouchers = true;
            }
            #endregion
        }
        else
        {
            // Reached when no request was made, the header is missing or the call failed, so both
            // empty states are shown.
            HasNoActiveVouchers = true;
            HasNoInactiveVouchers = true;
        }
        // GridContent must be assigned before the page appears, since a 10-unit row is appended
        // after each load that does not return early.
        GridContent.RowDefinitions.Add(new RowDefinition(10));
    }
    /// <summary>
    /// Loads the consumed vouchers on demand and opens them on a separate page, sharing the menu
    /// with it.
    /// </summary>
    private async Task ExecuteViewExpiredVouchers()
    {
        await ShowLoaderAsync();
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "bons-consommes" } });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CASHBACK_LISTE_BON_ACTIFS_EVENT, GestureAction.Navigate, "bons-consommes");
        // As the initial load, without a cashback or its "vouchers" link no request is made.
        var voucherListLink = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract?.Cashback?.Links.Where(l => l.Rel == "vouchers").FirstOrDefault();
        // The loader is hidden before leaving so it does not stay on screen when there is nothing
        // to fetch.
        if (voucherListLink == null)
        {
            await HideLoaderAsync();
            return;
        }
        // Unlike the initial load, this request sends both the link's Href and its Guid.
        var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>().GetInactiveCashBacksAsync(new GetInactiveCashBacksRequest { Href = voucherListLink.Href, Guid = voucherListLink.Guid });
        await ResponseHelper.ProcessResponseAsync(res, Navigation);
        if (res.Header != null && res.Header.IsSuccess)
        {
            // Navigation happens only on success; on failure the loader is hidden and the user
            // stays on this page.
            await Navigation.PushAsync(new ExpiredCashbacks(VMTabbedMenu, res.Vouchers), false);
        }
        await HideLoaderAsync();
    }
    /// <summary>
    /// Downloads the voucher PDF for the given link and shows it in a PDF page.
    /// </summary>
    private async Task ExecuteViewVoucher(string href)
    {
        await ShowLoaderAsync();
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "bon-actif" } });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CASHBACK_LISTE_BON_ACTIFS_EVENT, GestureAction.Navigate, "bon-actif");

        var req = new GetCashBackJackpotRequest
        {
            Href = href,
            GetVoucherPdf = true,
            RotatePDF = Microsoft.Maui.Devices.DeviceInfo.Idiom == Microsoft.Maui.Devices.DeviceIdiom.Phone,
            SendAsPDF = false
        };

        var voucherPdfString = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICashbackService>().DownloadVoucherAysnc(req);

        // A null or empty result means no document, so no page is pushed.
        if (string.IsNullOrEmpty(voucherPdfString))
        {
            await HideLoaderAsync();
            return;
        }
        await Navigation.PushAsync(new VoucherPDF(null, voucherPdfString, href), false);
        await HideLoaderAsync();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets VMTabbedMenu
    /// </summary>
    public VMTabbedMenu VMTabbedMenu
    {
        get => this.mVMTabbedMenu;
        set => this.SetProperty(ref this.mVMTabbedMenu, value, "VMTabbedMenu");
    }
    private VMTabbedMenu mVMTabbedMenu;

    /// <summary>
    /// Gets or sets Translations
    /// </summary>
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => this.SetProperty(ref this.mTranslations, value, "Translations");
    }
    private Dictionary<string, string> mTranslations;

    /// <summary>
    /// Gets or sets HasNoActiveVouchers
    /// </summary>
    public bool HasNoActiveVouchers
    {
        get => mHasNoActiveVouchers;
        set => this.SetProperty(ref this.mHasNoActiveVouchers, value, "HasNoActiveVouchers");
    }
    private bool mHasNoActiveVouchers;

    /// <summary>
    /// Gets or sets HasNoInactiveVouchers
    /// </summary>
    public bool HasNoInactiveVouchers
    {
        get => mHasNoInactiveVouchers;
        set => this.SetProperty(ref this.mHasNoInactiveVouchers, value, "HasNoInactiveVouchers");
    }
    private bool mHasNoInactiveVouchers;

    /// <summary>
    /// Gets or sets ActiveVouchers
    /// </summary>
    public ObservableCollection<VMVoucher> ActiveVouchers
    {
        get => mActiveVouchers;
        set => this.SetPropertyValue(ref this.mActiveVouchers, value, "ActiveVouchers");
    }
    private ObservableCollection<VMVoucher> mActiveVouchers;

    /// <summary>
    /// Gets or sets InActiveVouchers
    /// </summary>
    public ObservableCollection<VMVoucher> InActiveVouchers
    {
        get => mInActiveVouchers;
        set => this.SetPropertyValue(ref this.mInActiveVouchers, value, "InActiveVouchers");
    }
    private ObservableCollection<VMVoucher> mInActiveVouchers;

    /// <summary>
    /// Recomputed on every read from the current local time.
    /// </summary>
    public string Date => DateTime.Now.ToString("dd/MM/yyyy");

    /// <summary>
    /// Gets or sets IsUnavailable
    /// </summary>
    public bool IsUnavailable
    {
        get => mIsUnavailable;
        set => this.SetProperty(ref this.mIsUnavailable, value, "IsUnavailable");
    }
    private bool mIsUnavailable;

    /// <summary>
    /// Assigned from outside this class and used as the target for the row added after loading.
    /// </summary>
    public Grid GridContent { get; set; }

    #endregion

    #region Commands

    /// <summary>
    /// Built in SetCommands; runs ExecuteViewExpiredVouchers.
    /// </summary>
    public ICommand ViewExpiredVouchersCommand { get; set; }

    /// <summary>
    /// Built in SetCommands; expects the voucher's Href as its parameter.
    /// </summary>
    public ICommand ViewVoucherCommand { get; set; }

    #endregion
}
