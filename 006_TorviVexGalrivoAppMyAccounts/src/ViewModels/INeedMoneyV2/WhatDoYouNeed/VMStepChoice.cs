/*
 * A step in a money-request flow where the user picks between a deferred-cash option ("tcc") and
 * "other", and then continues to the page for that choice. The constructor shows the outstanding
 * amount on the account's TCC offer and paints both option tiles and the continue button in
 * neutral colours. SelectedChoice stores the choice in mChoiceSelected and sets
 * mIsContinueEnabled, and it recolours the tiles and button through the bound colour properties.
 * ExecuteContinueAsync reads these two fields. If "other" was chosen, it uses the offer type given
 * to the constructor to decide which flow to push.
 */
using AppCenterAnalytics = Microsoft.AppCenter.Analytics.Analytics;
using System.Windows.Input;
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.WhatDoYouNeed;
public class VMStepChoice : Common.PageViewModel
{
    #region Fields
    private IRevolvingAccountService mRevolvingAccountService;
    private RevolvingAccount mRevolvingAccount;
    private string mOfferType;
    private string mChoiceSelected;
    private bool mIsContinueEnabled;
    private bool mShowNeedMore;
    private Dictionary<string, string>? mTranslations;
    private ICommand mContinueCommand;
    private ICommand mSelectTCCCommand;
    private ICommand mSelectOtherCommand;
    private string mTCCAmount;
    private Color mBackgroundColorTCC;
    private Color mBorderColorTCC;
    private Color mBackgroundColorOther;
    private Color mBorderColorOther;
    private Color mButtonBackgroundColor;
    private Color mButtonTextColor;
    #endregion

    #region Properties
    public Dictionary<string, string>? Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    public string TCCAmount
    {
        get => mTCCAmount;
        set => SetProperty(ref mTCCAmount, value);
    }
    public Color BackgroundColorTCC
    {
        get => mBackgroundColorTCC;
        set => SetProperty(ref mBackgroundColorTCC, value);
    }
    public Color BorderColorTCC
    {
        get => mBorderColorTCC;
        set => SetProperty(ref mBorderColorTCC, value);
    }
    public Color BackgroundColorOther
    {
        get => mBackgroundColorOther;
        set => SetProperty(ref mBackgroundColorOther, value);
    }
    public Color BorderColorOther
    {
        get => mBorderColorOther;
        set => SetProperty(ref mBorderColorOther, value);
    }
    public Color ButtonBackgroundColor
    {
        get => mButtonBackgroundColor;
        set => SetProperty(ref mButtonBackgroundColor, value);
    }
    public Color ButtonTextColor
    {
        get => mButtonTextColor;
        set => SetProperty(ref mButtonTextColor, value);
    }

    #endregion

    #region Commands
    public ICommand ContinueCommand
    {
        get => mContinueCommand;
        set => SetProperty(ref mContinueCommand, value);
    }
    public ICommand SelectOtherCommand
    {
        get => mSelectOtherCommand;
        set => SetProperty(ref mSelectOtherCommand, value);
    }
    public ICommand SelectTCCCommand
    {
        get => mSelectTCCCommand;
        set => SetProperty(ref mSelectTCCCommand, value);
    }
    #endregion

    #region Constructor
    public VMStepChoice(INavigation navigation, Microsoft.Maui.Controls.Page page, bool showNeedMore, RevolvingAccount account, string offerType,
        TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;
        mOfferType = offerType;
        mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
        mRevolvingAccount = account;
        mShowNeedMore = showNeedMore;
        // Formats with "N2" under fr-FR: two decimals, a comma as decimal separator and grouped
        // thousands. For example, 1234.5 becomes "1 234,50", and the account's currency symbol is
        // appended after a space.
        TCCAmount = $"{mRevolvingAccount.TransfertComptantCreditOffer.DeferredCashPaymentOutstanding.ToString("N2", new CultureInfo("fr-FR"))} {mRevolvingAccount.CurrencySymbol}";

        // Continue does nothing until a tile is picked, because ExecuteContinueAsync returns early
        // while this is false.
        mIsContinueEnabled = false;

        // Both tiles start unselected: white background and pinkishGrey border. These are the same
        // values SelectedChoice uses to reset the tile that was not chosen.
        BackgroundColorTCC = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        BorderColorTCC = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

        BackgroundColorOther = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        BorderColorOther = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

        // The iron/osloGrey pair makes the button look inactive. SelectedChoice switches it to
        // brightOlive/white once a choice exists.
        ButtonBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["iron"];
        ButtonTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["osloGrey"];

        // Commands and tagging are set up before the page can appear, so bindings find non-null
        // commands on first render.
        SetCommands();
        SetTags();
        // Translations are loaded in the Appearing handler rather than here. They are therefore
        // fetched again each time the page reappears, for example after a back navigation.
        SetEventHandlers(page);
    }

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.INEEDMONEY_WHATDOYOUNEEDSTEPCHOICE_TAG);
    }

    private void SetCommands()
    {
        ContinueCommand = new Command(async () => await ExecuteContinueAsync());
        // The literals "other" and "tcc" must match the strings tested in SelectedChoice and
        // ExecuteContinueAsync.
        SelectOtherCommand = new Command(() => SelectedChoice("other"));
        SelectTCCCommand = new Command(() => SelectedChoice("tcc"));
    }

    private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
    {
        page.Appearing += async (sender, e) => await OnAppearingAsync();
    }
    #endregion

    #region Methods
    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }
    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyWhatDoYouNeedStepChoice");
    }

    /// <summary>
    /// Any value other than "other" falls into the tcc branch. The chosen tile gets a beige
    /// background and brightOlive border, and the other tile is reset. Tapping the same tile again
    /// just reapplies the same state.
    /// </summary>
    private void SelectedChoice(string choice)
    {
        if (choice == "other")
        {
            mChoiceSelected = "other";
            mIsContinueEnabled = true;

            BackgroundColorOther = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];
            BorderColorOther = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];

            BackgroundColorTCC = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            BorderColorTCC = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

            ButtonBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            ButtonTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        }
        else
        {
            mChoiceSelected = "tcc";
            mIsContinueEnabled = true;

            BackgroundColorTCC = (Color)Microsoft.Maui.Controls.Application.Current.Resources["beige"];
            BorderColorTCC = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];

            BackgroundColorOther = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
            BorderColorOther = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

            ButtonBackgroundColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            ButtonTextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        }
    }

    private async Task ExecuteContinueAsync()
    {
        // The continue event is tagged before the enable check, so a tap with nothing selected is
        // still tracked.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(
            ATInternetTags.INEEDMONEY_WHATDOYOUNEEDSTEPCHOICE_CONTINUE_TAG,
                            GestureAction.Navigate,
                            "continuer");

        if (!mIsContinueEnabled)
        {
            return;
        }

        // Only "tcc" leads to the TCC flow. Every other state that passed the enable check is
        // treated as "other".
        if (mChoiceSelected == "tcc")
        {
            await Navigation.PushAsync(new Views.INeedMoneyV2.TCC.Step0(mRevolvingAccount));
        }
        else
        {
            // Order matters because Contains is case-sensitive substring matching. An offer type
            // containing both "virement" and "aa" must be tested before "aa" alone, or it would
            // reach the AA flow. For example, "virement_aa" goes to HowMuch, "aa" goes to AA, and
            // "vnf" goes to VNF. A value such as "virement" falls through to VPlus with the
            // account's regular Virement Plus offer.
            if (mOfferType.Contains("virement") && mOfferType.Contains("aa"))
            {
                await Navigation.PushAsync(new Views.INeedMoney.HowMuch.Step0(mShowNeedMore, mRevolvingAccount, mOfferType));
            }
            else if (mOfferType.Contains("aa"))
            {
                await Navigation.PushAsync(new Views.INeedMoney.AA.Step0(mShowNeedMore, mRevolvingAccount));
            }
            else if (mOfferType.Contains("vnf"))
            {
                await Navigation.PushAsync(new Views.INeedMoneyV2.VNF.Step0(mShowNeedMore, mRevolvingAccount));

            }
            else
            {
                await Navigation.PushAsync(new Views.INeedMoneyV2.VPlus.Step0(mShowNeedMore, mRevolvingAccount, mOfferType, mRevolvingAccount.VirementPlusRegularOffer));
            }
        }

    }
    #endregion
}
