/*
 * Builds the display state and actions for a revolving-credit account's info block. The
 * constructor reads the account and contract once to set visibility flags, the formatted monthly
 * installment and the label for raising the transfer limit, then wires three commands. Each
 * command first sends a Navigate event to both App Center Analytics and the AT Internet tracker,
 * tagged from the contract, and then does its own navigation on the INavigation passed in.
 * Services are resolved from the running app's MAUI service provider rather than injected.
 */
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Product;
using Microsoft.AppCenter.Analytics;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo;

public class VMRevolving : VMAccountInfoBase
{
    /// <summary>
    /// The commands read these fields later: the contract supplies tracking tags and
    /// ExternalReference, and the account supplies amounts for the transfer and installment pages.
    /// </summary>
    private Contract mContract;
    private RevolvingAccount mAccount;
    private INavigation mNavigation;
    private string mLink;
    private ISessionService mSessionService;

    public VMRevolving(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, RevolvingAccount account, Contract contract)
        : base(translations, currencySymbol)
    {
        this.mNavigation = navigation;
        // The session service is only used to pass CurrentUser when a transfer request is
        // recorded.
        this.mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

        // A fixed French culture makes "N2" use a comma as the decimal separator whatever the
        // device locale is. The Split(',') calls below depend on that.
        var culture = new CultureInfo("fr-FR");

        mContract = contract;
        mAccount = account;

        // A null account leaves every flag false, including IsUnavailable. Construction then goes
        // on, and the limit block below is skipped because it needs the account.
        if (account != null)
        {
            IsMonthlyInstallmentLinkVisible = account.ShowMonthlyInstallmentLink;
            IsSimulationVirementPlusButtonVisible = true;
            IsUnavailable = !account.IsSuccess;
        }

        // When IsUnavailable is set, this return skips the limit label, the installment text and
        // SetCommands, so the three commands stay unset.
        if (IsUnavailable) return;

        if (account != null && contract?.VirementPlusLimit != null)
        {
            if (contract.VirementPlusLimit.Links?.Count > 0)
            {
                // The href of the first link with rel "limit_increase", or null if there is none.
                // It only gates the tap handler; the URL actually opened comes from the service
                // response.
                this.mLink = contract.VirementPlusLimit.Links
                    .Where(l => l.Rel == "limit_increase")
                    .Select(l => l.Href)
                    .FirstOrDefault();
                IsIncreaseVirementPlusLimitLinkVisible = true;
                // For example, proposable 3000, possible 1000 and available 500 give 3000 - 1000 +
                // 500 = 2500, shown as "2 500,00".
                double limit = contract.VirementPlusLimit.ProposableAmount - contract.VirementPlusLimit.PossibleAmount + account.VirementPlusAvailability.Amount;
                // The key is built from the upper-cased TypeCode. A missing key makes the
                // dictionary indexer throw KeyNotFoundException.
                IncreaseVirementPlusLimitLinkLabel = string.Format(
                translations[$"AccountDetail_{contract.TypeCode.ToUpper()}_Revolving_Label_IncreaseTransfer"], limit.ToString("N2", culture));
            }
        }
        // For example, 1234.5 formats as "1 234,50" and splits into "1 234," and "50". With no
        // installment the whole chain is null, so this line yields "," and the next yields null.
        MonthlyPaymentWhole = account?.MonthlyInstallment?.Amount.ToString("N2", culture).Split(',')[0] + ",";
        MonthlyPaymentDecimal = account?.MonthlyInstallment?.Amount.ToString("N2", culture).Split(',')[1];
        SetCommands();
    }

    private void SetCommands()
    {
        RequestTransfer = new Command(async () => await ExecuteRequestTransfer());
        IncreaseTransferLimit = new Command(async () => await ExecIncreaseLimitTapCommandAsync());
        ChangeMonthlyInstallment = new Command(async () => await ExecuteChangeMonthlyInstallment());
    }

    /// <summary>
    /// Records the dropout process with the offer's maximum amount, then picks the first page from
    /// the outstanding balance. Each page gets a Disappearing handler that reports leaving without
    /// continuing.
    /// </summary>
    private async Task ExecuteRequestTransfer()
    {
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            { "ACTION", "Navigate" },
            { "BUTTON", "demander-un-virement" },
            { "TypeCode", this.mContract.GetEnseigneTag() },
            { "StatusCode", this.mContract.GetEtateCompteTag() }
        });
        var iATInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
        iATInternetTracker.SendEventTag(ATInternetTags.GESTION_COMPTE_DETAIL_EVENT, GestureAction.Navigate,
                this.mContract.GetEnseigneTag(), this.mContract.GetEtateCompteTag(), "demander-un-virement");

        var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        credentialsService.CreateDropOutProcess("VPLUS", this.mAccount.VirementPlusRegularOffer.MaximumPossibleAmount.ToString(),
            mSessionService.CurrentUser);

        // An outstanding balance of 120.50 opens StepOffer. A balance of 0 or less opens
        // Advantages.
        if (this.mAccount.RevolvingOutstanding.Amount > 0)
        {
            var page = new Views.Account.TransferPlus.StepOffer(this.mContract, this.mAccount);
            page.Disappearing += StepOffer_Disappearing;
            await this.mNavigation.PushAsync(page);
        }
        else
        {
            var page = new Views.Account.TransferPlus.Advantages(this.mContract, this.mAccount);
            page.Disappearing += Advantages_Disappearing;
            await this.mNavigation.PushAsync(page);
        }
    }

    private void StepOffer_Disappearing(object sender, EventArgs e)
    {
        // Reads IsContinueClicked from the page's view model. A different BindingContext type
        // would throw InvalidCastException here.
        bool isContinueClicked = ((ViewModels.Account.TransferPlus.VMStepOffer)((Views.Account.TransferPlus.StepOffer)sender).BindingContext).IsContinueClicked;
        if (this is not null && isContinueClicked == false)
        {
            var iATInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            // The exit tag is sent only when the user left StepOffer without pressing continue.
            // Advantages sends a different tag for the same case.
            iATInternetTracker.SendEventTag(ATInternetTags.VIREMENT_DEMANDEOFFRE_RETOUR, GestureAction.Exit, "demande-virement-+");
        }
    }

    private void Advantages_Disappearing(object sender, EventArgs e)
    {
        bool isContinueClicked = ((ViewModels.Account.TransferPlus.VMAdvantages)((Views.Account.TransferPlus.Advantages)sender).BindingContext).IsContinueClicked;
        if (this is not null && isContinueClicked == false)
        {
            var iATInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            iATInternetTracker.SendEventTag(ATInternetTags.VIREMENT_DEMANDE0_RETOUR, GestureAction.Exit, "demande-virement-+");
        }
    }

    private async Task ExecIncreaseLimitTapCommandAsync()
    {
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            { "ACTION", "Navigate" },
            { "BUTTON", "augmentation" },
            { "TypeCode", this.mContract.GetEnseigneTag() },
            { "StatusCode", this.mContract.GetEtateCompteTag() }
        });
        var iATInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
        iATInternetTracker.SendEventTag(ATInternetTags.GESTION_COMPTE_DETAIL_EVENT, GestureAction.Navigate,
                this.mContract.GetEnseigneTag(), this.mContract.GetEtateCompteTag(), "augmentation");

        // Nothing happens after tracking when the contract had no "limit_increase" link.
        if (!string.IsNullOrEmpty(mLink))
        {
            var productsService = App.CurrentApp.Handler.MauiContext.Services.GetService<IProductsService>();
            Model.Web.Products.GetLimitIncreaseUrlResponse res = await productsService.GetLimitIncreaseUrlAsync(new Model.Web.Products.GetLimitIncreaseUrlRequest
            {
                ExternalReference = this.mContract.ExternalReference
            });
            // The response is handed to ResponseHelper before IsSuccess is checked. On failure
            // this method does nothing further.
            await Helpers.ResponseHelper.ProcessResponseAsync(res, this.mNavigation, "", "");
            if (res.Header.IsSuccess)
            {
                // A success with a blank URL shows the translated error toast instead of a web
                // page.
                if (!string.IsNullOrWhiteSpace(res.Url))
                {
                    WebViewPage webpage = new(res.Url);
                    await mNavigation.PushAsync(webpage);
                }
                else {
                var nativeService = App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>();
                await nativeService.ToastPopup(mNavigation, Translations["AccountDetail_Toast_Popup_Label_Augmentation_Error"], false);
                 }
            }
        }
    }

    /// <summary>
    /// Passes CurrencySymbol with its leading space to the first step of the change-installment
    /// flow.
    /// </summary>
    public async Task ExecuteChangeMonthlyInstallment()
    {
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            { "ACTION", "Navigate" },
            { "BUTTON", "changer-la-mensualité" },
            { "TypeCode", this.mContract.GetEnseigneTag() },
            { "StatusCode", this.mContract.GetEtateCompteTag() }
        });
        var iATInternetTracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
        iATInternetTracker.SendEventTag(ATInternetTags.GESTION_COMPTE_DETAIL_EVENT, GestureAction.Navigate,
            this.mContract.GetEnseigneTag(), this.mContract.GetEtateCompteTag(), "changer-la-mensualité");
        await mNavigation.PushAsync(new Views.Account.ChangeMonthlyPayment.Step1(mAccount, CurrencySymbol));
    }
    public bool IsMonthlyInstallmentLinkVisible
    {
        get => mIsMonthlyInstallmentLinkVisible;
        set => SetProperty(ref mIsMonthlyInstallmentLinkVisible, value);
    }

    public bool IsSimulationVirementPlusButtonVisible
    {
        get => mIsSimulationVirementPlusButtonVisible;
        set => SetProperty(ref mIsSimulationVirementPlusButtonVisible, value);
    }

    public string MonthlyPaymentWhole
    {
        get => mMonthlyPaymentWhole;
        set => SetProperty(ref mMonthlyPaymentWhole, value);
    }

    public string MonthlyPaymentDecimal
    {
        get => mMonthlyPaymentDecimal;
        set => SetProperty(ref mMonthlyPaymentDecimal, value);
    }

    /// <summary>
    /// These three are auto-properties that bypass SetProperty. In this class they are only
    /// assigned in the constructor.
    /// </summary>
    public bool IsIncreaseVirementPlusLimitLinkVisible { get; set; }

    public string IncreaseVirementPlusLimitLinkLabel { get; set; }
    
    public bool IsUnavailable { get; set; }

    private bool mIsMonthlyInstallmentLinkVisible;
    private bool mIsSimulationVirementPlusButtonVisible;
    private string mMonthlyPaymentWhole;
    private string mMonthlyPaymentDecimal;
    private bool mIsIncreaseVirementPlusLimitLinkVisible;

    public ICommand RequestTransfer { get; set; }

    public ICommand IncreaseTransferLimit { get; set; }

    public ICommand ChangeMonthlyInstallment { get; set; }
}
