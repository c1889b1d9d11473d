/*
 * Presents a contract's cashback. The constructor formats the cashback amount and the cumulative
 * voucher total with the contract's currency symbol, decides whether the vouchers link shows, then
 * wires the commands. When run, the commands resolve services from the running app's MAUI service
 * provider. One opens an info popup with platform-specific translated text, one logs the tap to
 * App Center and AT Internet before pushing the vouchers page, and one pushes the statements page;
 * both pages receive the tabbed menu held here.
 */
using System.Globalization;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;

public class VMJackpot : VMAccountInfoBase
{
    INavigation mNavigation;
    VMTabbedMenu mTabbedMenu;
    public VMJackpot(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, Contract contract, VMTabbedMenu tabbedMenu) : base(translations, currencySymbol)
    {
        mNavigation = navigation;
        mTabbedMenu = tabbedMenu;
        Translations = translations;

        var culture = new CultureInfo("fr-FR");
        // With fr-FR N2, 1234.5 gives "1 234,50" followed by a space and the contract's symbol.
        Amount = contract.Cashback.Amount.ToString("N2", culture)
            + " " + contract.CurrencySymbol;

        // This uses plain ToString under the current culture rather than the fr-FR N2 format used
        // for Amount, so decimals and grouping can differ between the two strings.
        TotalVouchers = contract.Cashback.EmittedVouchersCumulativeAmount.ToString()
            + " " + contract.CurrencySymbol;

        ShowVouchersLink = contract.Cashback.HasVouchers;

        SetCommands();
    }

    void SetCommands()
    {
        ViewVouchersCommand = new Command(async () => await ExecuteViewVouchers());
        ViewStatementsCommand = new Command(async () => await ExecuteViewStatements());
        InfoCommand = new Command(async () => await ExecuteShowInfoPopUpAsync());
    }

    async Task ExecuteShowInfoPopUpAsync()
    {
        // A missing key yields the default pair, so the title is null; the text below stays empty
        // on platforms other than iOS and Android.
        var title = Translations.Where(t => t.Key == "AccountDetail_Cashback_InfoPopup_Title").FirstOrDefault().Value;
        var text = "";
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            text = Translations.Where(t => t.Key == "AccountDetail_Cashback_InfoPopup_IOS_Text").FirstOrDefault().Value;
        }
        else if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            text = Translations.Where(t => t.Key == "AccountDetail_Cashback_InfoPopup_Android_Text").FirstOrDefault().Value;
        }

        await App.CurrentApp.Handler.MauiContext!.Services.GetService<INativePages>().ContractJackpotInfoPopup(mNavigation, title, text);
    }

    async Task ExecuteViewVouchers()
    {
        var currentContract = App.CurrentApp.Handler.MauiContext!.Services.GetService<ISessionService>().CurrentContract;
        // The App Center event and the AT Internet tag below carry the same button name and the
        // same contract type and status tags.
        Analytics.TrackEvent(GetType().FullName!, new Dictionary<string, string> {
            { "ACTION", "Navigate" },
            { "BUTTON", "consulter-les-bons-d-achat" },
            { "TypeCode", currentContract.GetEnseigneTag() },
            { "StatusCode", currentContract.GetEtateCompteTag() }
        });


        App.CurrentApp.Handler.MauiContext!.Services.GetService<IATInternetTracker>()
            .SendEventTag(ATInternetTags.GESTION_COMPTE_DETAIL_EVENT,
            GestureAction.Navigate,
            currentContract.GetEnseigneTag(),
            currentContract.GetEtateCompteTag(),
            "consulter-les-bons-d-achat");
        // The page is pushed without animation.
        await mNavigation.PushAsync(new Views.Account.Jackpot.Jackpot(mTabbedMenu), false);
    }

    async Task ExecuteViewStatements()
    {
        Contract currentContract = App.CurrentApp.Handler.MauiContext!.Services.GetService<ISessionService>().CurrentContract;
        await mNavigation.PushAsync(new Views.Account.Jackpot.Statements(mTabbedMenu), false);
    }


    public string Amount { get; set; }
    public string TotalVouchers { get; set; }
    public bool ShowVouchersLink { get; set; }
    public ICommand ViewVouchersCommand { get; set; }
    public ICommand ViewStatementsCommand { get; set; }


}
