/*
 * Backs a choice screen where the user picks between a regular V-Plus offer and a postponement
 * offer before continuing. The constructor formats the amounts, detects whether the account
 * already has a non-zero monthly installment, and paints both option cards and the continue button
 * in an unselected palette. Each appearance reloads translated titles and subtitles built from the
 * account's postponement offer. The two select commands share SelectedChoice, which records the
 * choice, swaps in the matching offer from the account and repaints the cards. ContinueCommand
 * always sends a tracking event, but it pushes Step2 with the chosen offer and the amounts only
 * after a choice has been made.
 */
namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Input;
using Extensions;
using Microsoft.Maui.Graphics;
using Model.Accounts.RevolvingAccount;
using Model.Common;
using Services.Tracking;
using Views.INeedMoneyV2.VPlus;
using Web.Accounts;
using Services.Data;
using Helpers;
using Model.Web.Accounts;
using Newtonsoft.Json;
using Services.Translations;
using ViewModels.Common;
using Model.Accounts;

public class VMStepChoice : PageViewModel
{
    private IRevolvingAccountService mRevolvingAccountService;
    private RevolvingAccount mRevolvingAccount;
    private string mOfferType;
    /// <summary>
    /// Null until a select command runs; afterwards it is either "regular" or "postponement" and is
    /// passed to Step2.
    /// </summary>
    private string mChoiceSelected;
    /// <summary>
    /// Set only by SelectedChoice; ExecuteContinueAsync refuses to navigate while it is false.
    /// </summary>
    private bool mIsContinueEnabled;
    /// <summary>
    /// Starts as the offer passed in, but any selection replaces it with the account's regular or
    /// postponement offer.
    /// </summary>
    private AccountOffer mAccountOffer;
    private double mAmmountToRequest;
    private double mAmountToPay;
    private bool mIsOngoing;


    public VMStepChoice(INavigation navigation, Microsoft.Maui.Controls.Page page, RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested, double amountToBePaied, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;
        mOfferType = offerType;
        mAccountOffer = accountOffer;
        mAmmountToRequest = amountRequested;
        mAmountToPay = amountToBePaied;
        mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
        mRevolvingAccount = account;
        // Same fixed fr-FR "N2" format as the next step: 250 becomes "250,00", then a space and
        // the currency symbol.
        AmountRequested = mAmmountToRequest.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
        PaymentRequested = mAmountToPay.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
        
        mIsContinueEnabled = false;


        // Ongoing means an installment exists with a non-zero amount; this chooses the page tag,
        // the continue tag and the subtitle wording.
        if (mRevolvingAccount.MonthlyInstallment != null && mRevolvingAccount.MonthlyInstallment.Amount != 0)
        {
            mIsOngoing = true;
        }


        // Initial palette: both cards white with pinkishGrey borders, and the button in iron and
        // osloGrey until a choice is made; SelectedChoice repaints from the same resource keys.
        BackgroundColorReport = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        BorderColorReport = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
        BackgroundColorRegular = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        BorderColorRegular = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
        ButtonBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["iron"];
        ButtonTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["osloGrey"];
        // SetTags runs after mIsOngoing is computed above, since it branches on that flag.
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }


    void SetTags()
    {

        if (mIsOngoing)
        {
            SetPageTagging(
            ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEPCHOICE_TAG
          );
          
        }
        else {
            SetPageTagging(
           ATInternetTags.INEEDMONEY_VPLUSSTEPCHOICE_TAG
         );
        }

    }

    #region Methods

    private void SetCommands()
    {
        ContinueCommand = new Command(async () =>
        {
            await ExecuteContinueAsync();
        });

        // Both commands funnel into SelectedChoice with the two values the rest of the flow
        // recognises.
        SelectRegularCommand = new Command(() =>
        {
            SelectedChoice("regular");
        });

        SelectReportCommand = new Command(() =>
        {
            SelectedChoice("postponement");
        });
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Reloaded on each appearance; a key missing from the "INeedMoneyVPlusStepChoice"
        // dictionary throws KeyNotFoundException.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStepChoice");
        // Reuses the already formatted PaymentRequested string as {0}.
        RequestedPaymentString = string.Format(Translations["INeedMoneyVPlusStepChoice_Label_Requested_PaymentV2"], PaymentRequested).ToFormattedString();
        // All texts here use the postponement offer's duration, whatever option is selected later.
        ReportTitle = string.Format(Translations["INeedMoneyVPlusStepChoice_Label_Choice_Report_Title_v2_2"], mRevolvingAccount.VirementPlusPostponementOffer.DurationPostponementInMonth); 
        // Uses literal "XX" replacement rather than a format placeholder: with a duration of 3,
        // "XX mois" becomes "3 mois".
        DisclaimerText = Translations["INeedMoneyVPlusStepChoice_Label_Disclaimer"].Replace("XX", mRevolvingAccount.VirementPlusPostponementOffer.DurationPostponementInMonth.ToString());
        if (mIsOngoing)
        {
            // For an ongoing account, {0} is the current installment formatted in fr-FR with the
            // currency symbol, and {1} is the postponement duration in months.
            ReportSubtitle = string.Format(Translations["INeedMoneyVPlusStepChoice_Label_Choice_Report_Ongoing_Subtitle"],(mRevolvingAccount.MonthlyInstallment.Amount.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol), mRevolvingAccount.VirementPlusPostponementOffer.DurationPostponementInMonth);
            RegularSubtitle = Translations["INeedMoneyVPlusStepChoice_Label_Choice_Regular_Ongoing_Subtitle"];
        }
        else
        {
            // {1} is the offer validity date as dd/MM/yyyy; when ValidityDate is null,
            // string.Format renders that argument as empty text.
            ReportSubtitle = string.Format(Translations["INeedMoneyVPlusStepChoice_Label_Choice_Report_Subtitle_v3"], mRevolvingAccount.VirementPlusPostponementOffer.DurationPostponementInMonth, mRevolvingAccount.VirementPlusPostponementOffer.ValidityDate?.ToString("dd/MM/yyyy")); 
            RegularSubtitle = Translations["INeedMoneyVPlusStepChoice_Label_Choice_Regular_Subtitle"];
        }

    }

    /// <summary>
    /// Any value other than "regular" is treated as postponement.
    /// </summary>
    private void SelectedChoice(string choice)
    {
        if (choice == "regular")
        {
            mChoiceSelected = "regular";
            // Highlights the regular card in beige with a brightOlive border and resets the other
            // card; selecting the same option twice just reapplies the same values.
            mAccountOffer = mRevolvingAccount.VirementPlusRegularOffer;
            mIsContinueEnabled = true;
            BackgroundColorRegular = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];
            BorderColorRegular = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            BackgroundColorReport = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            BorderColorReport = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            // Same button colors on both branches, since either choice makes continuing possible.
            ButtonBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            ButtonTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        }
        else
        {
            mChoiceSelected = "postponement";
            // Mirror of the regular branch, with the postponement offer and highlight.
            mAccountOffer = mRevolvingAccount.VirementPlusPostponementOffer;
            mIsContinueEnabled = true;
            BackgroundColorReport = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];
            BorderColorReport = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            BackgroundColorRegular = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            BorderColorRegular = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            ButtonBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            ButtonTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        }
    }

    private async Task ExecuteContinueAsync()
    {
        // The tracking event is sent before the enabled check, so a tap without a choice is still
        // recorded.
        if (mIsOngoing)
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
            ATInternetTags.INEEDMONEY_VPLUSONGOINGSTEPCHOICE_CONTINUE_TAG,
            GestureAction.Navigate,
            "continuer"
            );
        } else
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
            ATInternetTags.INEEDMONEY_VPLUSSTEPCHOICE_CONTINUE_TAG,
            GestureAction.Navigate,
            "continuer"
            );
        }
        // Without a selection nothing else happens; no message is shown.
        if (!mIsContinueEnabled) return;
        // Step2 receives the choice string, the offer picked on this screen, and the unchanged
        // amounts from the constructor.
        await Navigation.PushAsync(new Step2(mRevolvingAccount, mChoiceSelected, mAccountOffer, mAmmountToRequest, mAmountToPay));
    }

    #endregion

    #region Fields

    private Dictionary<string, string> mTranslations;
    private ICommand mContinueCommand;
    private ICommand mSelectReportCommand;
    private ICommand mSelectRegularCommand;
    private string mAmountRequested;
    private string mPaymentRequested;
    private string mReportTitle;
    private string mReportSubtitle;
    private FormattedString mRequestedPaymentString;
    private string mDisclaimerText;
    private string mRegularSubtitle;
    private Color mBackgroundColorReport;
    private Color mBorderColorReport;
    private Color mBackgroundColorRegular;
    private Color mBorderColorRegular;
    private Color mButtonBackgroundColor;
    private Color mButtonTextColor;

    #endregion

    #region Properties

    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public string AmountRequested
    {
        set => SetProperty(ref mAmountRequested, value);
        get => mAmountRequested;
    }

    public string PaymentRequested
    {
        set => SetProperty(ref mPaymentRequested, value);
        get => mPaymentRequested;
    }

    public string ReportTitle
    {
        set => SetProperty(ref mReportTitle, value);
        get => mReportTitle;
    }
            
    public FormattedString RequestedPaymentString
    {
        set => SetProperty(ref mRequestedPaymentString, value);
        get => mRequestedPaymentString;
    }

    public string ReportSubtitle
    {
        set => SetProperty(ref mReportSubtitle, value);
        get => mReportSubtitle;
    }

    public string RegularSubtitle
    {
        set => SetProperty(ref mRegularSubtitle, value);
        get => mRegularSubtitle;
    }

    public string DisclaimerText
    {
        set => SetProperty(ref mDisclaimerText, value);
        get => mDisclaimerText;
    }

    /// <summary>
    /// Report card colors alternate between white/pinkishGrey when unselected and beige/brightOlive
    /// when selected; the regular pair below follows the same rule.
    /// </summary>
    public Color BackgroundColorReport
    {
        set => SetProperty(ref mBackgroundColorReport, value);
        get => mBackgroundColorReport;
    }

    public Color BorderColorReport
    {
        set => SetProperty(ref mBorderColorReport, value);
        get => mBorderColorReport;
    }

    public Color BackgroundColorRegular
    {
        set => SetProperty(ref mBackgroundColorRegular, value);
        get => mBackgroundColorRegular;
    }

    public Color BorderColorRegular
    {
        set => SetProperty(ref mBorderColorRegular, value);
        get => mBorderColorRegular;
    }

    /// <summary>
    /// Iron/osloGrey before any choice and brightOlive/white after, so the button only looks
    /// enabled once ContinueCommand will navigate.
    /// </summary>
    public Color ButtonBackgroundColor
    {
        set => SetProperty(ref mButtonBackgroundColor, value);
        get => mButtonBackgroundColor;
    }

    public Color ButtonTextColor
    {
        set => SetProperty(ref mButtonTextColor, value);
        get => mButtonTextColor;
    }

    public ICommand ContinueCommand
    {
        set => SetProperty(ref mContinueCommand, value);
        get => mContinueCommand;
    }

    public ICommand SelectRegularCommand
    {
        set => SetProperty(ref mSelectRegularCommand, value);
        get => mSelectRegularCommand;
    }

    public ICommand SelectReportCommand
    {
        set => SetProperty(ref mSelectReportCommand, value);
        get => mSelectReportCommand;
    }

    #endregion
}
