/*
 * Drives the confirmation step of a transfer between the VirementPlus and the in-store credit
 * availabilities of a revolving account. The constructor fixes the direction and the amount,
 * computes and formats the balances that would result, and sets the tracking tag. Each time the
 * page appears, it loads the page translations and the legal text. The validate command registers
 * the transfer, builds direction-specific step 4 texts and pushes a success page. IsBusy stops
 * validation from running twice at once.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;

public class VMStep3 : PageViewModel
{
    private bool mIsIncrease;
    private bool mIsFromVPlus;
    /// <summary>
    /// A fixed French culture is used so that N2 output does not depend on the device locale, with
    /// a comma as the decimal separator, for example 1500 becomes "1 500,00".
    /// </summary>
    private readonly CultureInfo mCulture = new("fr-FR");
    private string mCurrencySymbol;
    /// <summary>
    /// The chosen amount in whole currency units, used for display and sent as Amount in the
    /// register request.
    /// </summary>
    private int mDesiredAmountValue;
    private RevolvingAccount mAccount;
    private string mTag;
    /// <summary>
    /// The projected VirementPlus availability once the transfer is applied.
    /// </summary>
    private double mAmountVPlus;
    /// <summary>
    /// The projected in-store credit availability once the transfer is applied.
    /// </summary>
    private double mAmountAmountNewStoreCredit;
    private ISessionService mSessionService;
    private Dictionary<string, string> mTranslations;
    private string mAmountTransferred;
    private string mAmountNewAvailable;
    private string mAmountNewStoreCredit;
    /// <summary>
    /// This is set only when the step 3 call succeeds, so it stays null until then or on failure.
    /// </summary>
    private string _legalMentions;
    private string _rateScaleCode;
    private VMStepsContainer mVMStepsContainer;

    public VMStep3(INavigation navigation, Page page, int desiredAmountValue, bool isIncrease, RevolvingAccount account, TitleBarDTO titleBarInfo,
        bool isFromVPlus, string rateScaleCode)
        : base(navigation, page, titleBarInfo)
    {
        mAccount = account;
        mIsIncrease = isIncrease;
        mIsFromVPlus = isFromVPlus;
        mDesiredAmountValue = desiredAmountValue;
        // CurrentContract must already be set when this view model is built, because its currency
        // symbol is read a few lines below.
        mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        _rateScaleCode = rateScaleCode;
        VMStepsContainer = new VMStepsContainer(3, 3);
        mCurrencySymbol = mSessionService.CurrentContract.CurrencySymbol;
        // For example, 250 is shown as "250,00" followed by a space and the contract's currency
        // symbol.
        AmountTransferred = desiredAmountValue.ToString("N2", mCulture) + " " + mCurrencySymbol;
        // An increase moves the amount from in-store credit to VirementPlus. With availabilities
        // of 1000 and 3000 and an amount of 250, the results are 1250 and 2750. No bound is
        // applied, so a result can be negative.
        if (mIsIncrease)
        {
            mAmountVPlus = account.VirementPlusAvailability.Amount + desiredAmountValue;
            mAmountAmountNewStoreCredit = account.CreditInStorePaymentAvailability.Amount - desiredAmountValue;
            AmountNewAvailable = mAmountVPlus.ToString("N2", mCulture) + " " + mCurrencySymbol;
            AmountNewStoreCredit = mAmountAmountNewStoreCredit.ToString("N2", mCulture) + " " + mCurrencySymbol;
        }
        else
        {
            // The reverse direction moves the amount from VirementPlus to in-store credit. With
            // the same inputs, the results are 750 and 3250.
            mAmountVPlus = account.VirementPlusAvailability.Amount - desiredAmountValue;
            mAmountAmountNewStoreCredit = account.CreditInStorePaymentAvailability.Amount + desiredAmountValue;
            AmountNewAvailable = mAmountVPlus.ToString("N2", mCulture) + " " + mCurrencySymbol;
            AmountNewStoreCredit = mAmountAmountNewStoreCredit.ToString("N2", mCulture) + " " + mCurrencySymbol;
        }
        // SetTags reads mIsIncrease and sets mTag, which the validate command later uses as its
        // event prefix, so it must run after the fields are assigned.
        SetTags();
        SetEventHandlers(page);
        SetCommands();
    }

    private void SetTags()
    {
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "IsIncrease", mIsIncrease ? "TRUE" : "FALSE" } });
        // The suffix records the direction of the transfer, so both tracking systems tell the two
        // flows apart.
        mTag = mIsIncrease
                ? ATInternetTags.TDI3_TAG + ATInternetTags.TDI_PCM_VPLUS_SUFFIX
                : ATInternetTags.TDI3_TAG + ATInternetTags.TDI_VPLUS_PCM_SUFFIX;
        SetPageTagging(mTag);
    }

    private void SetCommands()
    {
        ValidateCommand = new Command(async () => await ExecValidateAsync());
        ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
    }

    private void SetEventHandlers(Page page)
    {
        // The handler runs on every Appearing event, so coming back to this page reloads the
        // translations and the legal text.
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();

        await LoadTranslationsAsync();

        await GetStep3Async();
        
        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferOfAvailableStep3");
    }
    
    /// <summary>
    /// Failed responses are passed to the shared ResponseHelper, and the legal text is kept only
    /// when the header reports success.
    /// </summary>
    private async Task GetStep3Async()
    {
        var step1Res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITDIService>()
            .GetTDIStep3Async(new GetTDIStep3Request { RateScaleCode = _rateScaleCode });
        await ResponseHelper.ProcessUnsuccessfulResponseAsync(step1Res, Navigation);
        // The property pattern is also false for a null response or a null header, so a missing
        // result leaves _legalMentions unchanged.
        if (step1Res is {Header.IsSuccess: true })
        {
            _legalMentions = step1Res.LegalMentions;
        }
    }
    
    private async Task ExecValidateAsync()
    {
        // A second tap during a running registration returns at once instead of sending another
        // request.
        if (IsBusy)
        {
            return;
        }

        IsBusy = true;

        await ShowLoaderAsync();

        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            {"ACTION", "Navigate"},
            {"BUTTON", "valider"}
        });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(mTag + "{0}", GestureAction.Navigate, "valider");

        // If no link has rel "register", Find returns null and the request is sent with a null
        // Guid.
        var confirmLink = mAccount.TransfertDisponibleOffer.Links.Find(l => l.Rel == "register");
        var transferDisponibileRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITDIService>()
            .RegisterTDIAsync(new RegisterTDIRequest { IsPcmToVPlus = mIsIncrease, Amount = mDesiredAmountValue, Guid = confirmLink?.Guid });

        await HideLoaderAsync();

        await ResponseHelper.ProcessUnsuccessfulResponseAsync(transferDisponibileRes, Navigation);
        
        // Nothing below runs on failure, so the user stays on this step after the helper has
        // handled the error.
        if (transferDisponibileRes.Header.IsSuccess)
        {
            Dictionary<string, string> t = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferOfAvailableStep4");
            // The generic keys are removed first so that the Add calls below put the
            // direction-specific texts under the same keys without a duplicate-key exception.
            t.Remove("TransferOfAvailableStep4_Label_Description");
            t.Remove("TransferOfAvailableStep4_Button_BackToAccount");
            
            Command ActionLabel;
            Command ActionBackToAccount;
            // There are three outcomes: an increase started from VirementPlus, any other increase,
            // and a decrease. Only the first offers a second button action.
            if (mIsIncrease)
            {
                if (mIsFromVPlus)
                {
                    // The indexer throws if the loaded step 4 dictionary lacks the variant key, so
                    // each branch depends on its two variant translations being present.
                    t.Add("TransferOfAvailableStep4_Label_Description", t["TransferOfAvailableStep4_Label_Description_FromV+"]);
                    t.Add("TransferOfAvailableStep4_Button_BackToAccount", t["TransferOfAvailableStep4_Button_BackToAccount_FromV+"]);
                
                    ActionLabel = new Command(async () => await Navigation.PushAsync(new Advantages(mSessionService.CurrentContract, mAccount)));
                    ActionBackToAccount = new Command(async () => await Navigation.PushAsync(new Detail(mSessionService.CurrentContract)));
                }
                else
                {
                    t.Add("TransferOfAvailableStep4_Label_Description", t["TransferOfAvailableStep4_Label_Description_PcmToV+"]);
                    t.Add("TransferOfAvailableStep4_Button_BackToAccount", t["TransferOfAvailableStep4_Button_BackToAccount_PcmToV+"]);
                
                    ActionLabel = new Command(async () => await Navigation.PushAsync(new Detail(mSessionService.CurrentContract)));
                    ActionBackToAccount = null;
                }
            }
            else
            {
                t.Add("TransferOfAvailableStep4_Label_Description", t["TransferOfAvailableStep4_Label_Description_DefaultV+"]);
                t.Add("TransferOfAvailableStep4_Button_BackToAccount", t["TransferOfAvailableStep4_Button_BackToAccount_DefaultV+"]);
                
                ActionLabel = new Command(async () => await Navigation.PushAsync(new Advantages(mSessionService.CurrentContract, mAccount)));
                ActionBackToAccount = null;
            }
            
            // The "TDI" drop-out process is cleared only after a successful registration.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().RemoveDropOutProcess("TDI");
            await Navigation.PushAsync(new GenericSuccessV2("TransferOfAvailableStep4", null, ActionLabel, ActionBackToAccount, "", !mIsIncrease, t));
        }

        // The flag is reset on both the success path and the failure path, so validation can be
        // tried again.
        IsBusy = false;

    }
    
    /// <summary>
    /// The sheet is built from whatever _legalMentions holds at the time, which is null if the step
    /// 3 call has not yet succeeded.
    /// </summary>
    public async Task ExecuteShowLegalMentions()
    {
        var sheet = new LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("TDI", _legalMentions));
        await sheet.ShowAsync(true);
    }
    
    /// <summary>
    /// Each bound property notifies the view through SetProperty when its value changes.
    /// </summary>
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    
    public VMStepsContainer VMStepsContainer
    {
        get => mVMStepsContainer;
        set => SetProperty(ref mVMStepsContainer, value);
    }
    
    public string AmountTransferred
    {
        get => mAmountTransferred;
        set => SetProperty(ref mAmountTransferred, value);
    }
    
    public string AmountNewAvailable
    {
        get => mAmountNewAvailable;
        set => SetProperty(ref mAmountNewAvailable, value);
    }
    
    public string AmountNewStoreCredit
    {
        get => mAmountNewStoreCredit;
        set => SetProperty(ref mAmountNewStoreCredit, value);
    }

    /// <summary>
    /// Both commands are assigned in SetCommands from the constructor, before the view can bind to
    /// them.
    /// </summary>
    public ICommand ValidateCommand { get; set; }
    
    public ICommand ShowLegalMentionsCommand { get; set; }
}
