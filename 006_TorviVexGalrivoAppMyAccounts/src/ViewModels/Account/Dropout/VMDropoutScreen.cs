/*
 * Drives a dropout screen that lets the user either go back into an offer flow or leave. Each time
 * the page appears, it shows a loader, loads the page's translations and builds a telephone image
 * URL, number and HTML snippet from them, then hides the loader. Cancel records the choice, pops
 * the page for screen types containing "TDI", and for the "AA", "GMP" and "TCC" types pushes the
 * matching Advantages page; a busy flag ignores repeated taps while this runs. Abandon records the
 * choice and pops the page.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CashAdvance;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Dropout;

public class VMDropoutScreen : PageViewModel
{
    /// <summary>
    /// Fields and screen type are set before the commands and handlers are wired, because
    /// ExecuteCancel reads mBannerButton and ScreenType.
    /// </summary>
    public VMDropoutScreen(INavigation navigation, Page page, string screenName, string screenType, VMBannerButton bannerButton, TitleBarDTO titleBarInfo)
        : base(navigation, page, titleBarInfo)
    {
        mPage = page;
        mBannerButton = bannerButton;
        ScreenTitle = screenName;
        ScreenType = screenType;
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }

    private void SetTags()
    {
    }

    private void SetEventHandlers(Page page)
    {
        // Subscribed on the page passed in, so translations and telephone data are reloaded on
        // every appearance, not just the first one.
        page.Appearing += async (_, _) => await OnAppearingAsync();
    }

    #region [ Members ]

    private readonly Model.Banners.VMBannerButton mBannerButton;
    private readonly Page mPage;
    /// <summary>
    /// True while ExecuteCancel awaits navigation; a second Cancel tap during that time returns at
    /// once.
    /// </summary>
    private bool mIsBusy;
    private Dictionary<string, string> mTranslations;
    private string mTelephoneImage;
    private string mScreenType;
    private string mScreenTitle;
    private string mTelephoneImageNumber;
    private string mTelephoneHTML;
    private string mButtonClicked;
        
    #endregion

    #region [ Properties ]

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public string ScreenType
    {
        get => mScreenType;
        set => SetProperty(ref mScreenType, value);
    }
        
    public string ScreenTitle
    {
        get => mScreenTitle;
        set => SetProperty(ref mScreenTitle, value);
    }

    /// <summary>
    /// Holds "Cancel" or "Abandon"; it is set before navigating, so it reflects the last choice
    /// even while the navigation is still in flight.
    /// </summary>
    public string ButtonClicked
    {
        get => mButtonClicked;
        set => SetProperty(ref mButtonClicked, value);
    }
        
    public string TelephoneImage
    {
        get => mTelephoneImage;
        set => SetProperty(ref mTelephoneImage, value);
    }
        
    public string TelephoneImageNumber
    {
        get => mTelephoneImageNumber;
        set => SetProperty(ref mTelephoneImageNumber, value);
    }
        
    public string TelephoneHTML
    {
        get => mTelephoneHTML;
        set => SetProperty(ref mTelephoneHTML, value);
    }

    #endregion

    #region [ Commands ]

    public ICommand CancelCommand { get; set; }
    public ICommand AbandonCommand { get; set; }

    #endregion

    #region [ Functions ]

        
    private void SetCommands()
    {
        CancelCommand = new Command(async () =>
        {
            await ExecuteCancel();
        });

        AbandonCommand = new Command(async () =>
        {
            await ExecuteAbandon();
        });
    }

    private async Task ExecuteCancel()
    {
        if (mIsBusy)
        {
            return;
        }

        mIsBusy = true;
        ButtonClicked = "Cancel";
            
        // Substring match, so any type containing TDI pops the page. The switch below compares
        // whole strings, and none of its three cases contains TDI, so such a type only pops.
        if (ScreenType.Contains("TDI"))
        {
            await Navigation.PopAsync();
        }
            
        switch (ScreenType)
        {
            case "AA":
                // The Disappearing handler is attached before the push so that it fires when this
                // Advantages page leaves the screen.
                var page = new Views.Account.CashAdvance.Advantages(mBannerButton.AccountGuid);
                page.Disappearing += AAAdvantage_Disappearing;
                await Navigation.PushAsync(page);
                break;
            case "GMP":
                // Contracts are fetched fresh with a new request object, and the response goes
                // through ResponseHelper before its Eligibilities are read.
                var contracts = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>().GetContractsAsync(new());
                await ResponseHelper.ProcessResponseAsync(contracts, Navigation);
                await Navigation.PushAsync(new Views.SecurityAssurance.Advantages(null, contracts.Eligibilities));
                // Removed only after the security page has been pushed, so going back from that
                // page skips this dropout screen.
                Navigation.RemovePage(mPage);
                break;
            case "TCC":
                var tccPage = new Views.Account.TransferCC.Advantages(mBannerButton.AccountOffer, mBannerButton.AccountGuid);
                tccPage.Disappearing += TCCAdvantage_Disappearing;
                await Navigation.PushAsync(tccPage);
                break;
        }

        // Cleared only after the awaited navigation in the selected case has finished.
        mIsBusy = false;
    }
        
    private async void TCCAdvantage_Disappearing(object sender, EventArgs e)
    {
        // Expects the sender to be the TransferCC Advantages page with a TransferCC VMAdvantages
        // as its BindingContext; any other sender makes the cast throw InvalidCastException.
        var model = (TransferCC.VMAdvantages)((Views.Account.TransferCC.Advantages)sender).BindingContext;
        _ = model.IsContinueClicked;
    }

    private async void AAAdvantage_Disappearing(object sender, EventArgs e)
    {
        var model = (MyAccounts.ViewModels.Account.CashAdvance.VMAdvantages)((Views.Account.CashAdvance.Advantages)sender).BindingContext;
        _ = model.IsContinueClicked;
    }

    /// <summary>
    /// Has no busy guard, unlike Cancel.
    /// </summary>
    private async Task ExecuteAbandon()
    {
        ButtonClicked = "Abandon";
        await Navigation.PopAsync();
    }
        
    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
            
        await LoadTranslationsAsync();
            
        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Doubles as the key prefix for every translation read below.
        var pageIdentifier = "DropoutScreen";


        Translations =
            await ((Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>()).
                GetPageTranslationsDictionaryAsync(pageIdentifier);

        // The repository path and the translated image path are joined with no separator added, so
        // one of them must supply the slash.
        TelephoneImage = (Application.Current).Handler.MauiContext.Services
            .GetService<Model.Common.IConfigurationService>().Configuration.APIs.RepositoryPath +
                         Translations[$"{pageIdentifier}_Image_Telephone"];
        TelephoneImageNumber = Translations[$"{pageIdentifier}_Number_TelephoneImageNumber"];
        // The format string's {0} receives "tel: " followed by the number, and {1} receives the
        // full image URL.
        var tempTelephoneHTML = string.Format(Translations[$"{pageIdentifier}_TelephoneHtml"],
            ("tel: " + TelephoneImageNumber),
            TelephoneImage);
        // On iOS a viewport meta tag is placed in front of the HTML so the web view renders at
        // device width with zoom fixed at 1.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            tempTelephoneHTML = tempTelephoneHTML.Insert(0,
                "<meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1' />");
        }

        TelephoneHTML = tempTelephoneHTML;
    }

    #endregion
}
