/*
 * Lets the user pick between two cards, the "tcc" card showing the account's deferred cash payment
 * outstanding and the "other" card, then sends Continue to the matching next page. The constructor
 * formats that amount and paints both cards and the button in their neutral colours. It then wires
 * the commands, the page tag and the Appearing handler, in that order. Each appearance reloads the
 * page translations behind a loader. Tapping a card stores the choice in a shared field, swaps the
 * highlight colours and enables Continue, which reads that field and the offer type to pick the
 * next step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.WhatDoYouNeed
{
    public class VMStepChoice : PageViewModel
    {
        #region Attributes

        private IRevolvingAccountService mRevolvingAccountService;
        private RevolvingAccount mRevolvingAccount;
        /// <summary>
        /// Offer type whose substrings ("virement", "aa", "vnf") pick the page for the "other"
        /// choice; it must be non-null when that path runs.
        /// </summary>
        private string mOfferType;
        /// <summary>
        /// Either "tcc" or "other" after a card is tapped; null before the first tap, while
        /// Continue is still disabled.
        /// </summary>
        private string mChoiceSelected;
        /// <summary>
        /// Set only by a card tap and never cleared, so once any card is chosen Continue stays
        /// usable.
        /// </summary>
        private bool mIsContinueEnabled;
        /// <summary>
        /// Passed through unchanged to the next step pages on the "other" path.
        /// </summary>
        private bool mShowNeedMore;

        private Dictionary<string, string> mTranslations;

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

        #region Propriétés INotifyPropertyChanged

        public Dictionary<string, string> Translations { get => mTranslations; set { SetProperty(ref mTranslations, value); } }
        public string TCCAmount { get => mTCCAmount; set { SetProperty(ref mTCCAmount, value); } }
        public Color BackgroundColorTCC { get => mBackgroundColorTCC; set { SetProperty(ref mBackgroundColorTCC, value); } }
        public Color BorderColorTCC { get => mBorderColorTCC; set { SetProperty(ref mBorderColorTCC, value); } }
        public Color BackgroundColorOther { get => mBackgroundColorOther; set { SetProperty(ref mBackgroundColorOther, value); } }
        public Color BorderColorOther { get => mBorderColorOther; set { SetProperty(ref mBorderColorOther, value); } }
        public Color ButtonBackgroundColor { get => mButtonBackgroundColor; set { SetProperty(ref mButtonBackgroundColor, value); } }
        public Color ButtonTextColor { get => mButtonTextColor; set { SetProperty(ref mButtonTextColor, value); } }        

        public ICommand ContinueCommand { get => mContinueCommand; set { SetProperty(ref mContinueCommand, value); } }
        public ICommand SelectOtherCommand { get => mSelectOtherCommand; set { SetProperty(ref mSelectOtherCommand, value); } }
        public ICommand SelectTCCCommand { get => mSelectTCCCommand; set { SetProperty(ref mSelectTCCCommand, value); } }

        #endregion

        #region Constructeur

        public VMStepChoice(INavigation navigation, Page page, bool showNeedMore, RevolvingAccount account, string offerType, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            mOfferType = offerType;
            mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();

            mRevolvingAccount = account;
            mShowNeedMore = showNeedMore;

            // Formatted with French grouping and two decimals whatever the device culture, e.g. an
            // outstanding of 1234.5 becomes "1 234,50" followed by a space and the account's
            // currency symbol.
            TCCAmount = mRevolvingAccount.TransfertComptantCreditOffer.DeferredCashPaymentOutstanding.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
            mIsContinueEnabled = false;

            // Both cards start unselected (white with a pinkish grey border) and the button starts
            // in its greyed iron/osloGrey look, matching mIsContinueEnabled being false.
            BackgroundColorTCC = (Color)Application.Current.Resources["white"];
            BorderColorTCC = (Color)Application.Current.Resources["pinkishGrey"];
            BackgroundColorOther = (Color)Application.Current.Resources["white"];
            BorderColorOther = (Color)Application.Current.Resources["pinkishGrey"];
            ButtonBackgroundColor = (Color)Application.Current.Resources["iron"];
            ButtonTextColor = (Color)Application.Current.Resources["osloGrey"];

            SetCommands();
            SetTags();
            // Appearing is subscribed rather than data loaded here, so translations are fetched
            // each time the page is shown, including on returning from a pushed step.
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_WHATDOYOUNEEDSTEPCHOICE_TAG);
        }

        #endregion

        #region Méthodes

        private void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            // Both card taps funnel into SelectedChoice with a fixed key.
            SelectOtherCommand = new Command(() => SelectedChoice("other"));
            SelectTCCCommand = new Command(() => SelectedChoice("tcc"));
        }

        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };
        }

        /// <summary>
        /// The loader stays up until Translations has been set.
        /// </summary>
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
        /// Any value other than "other" is treated as "tcc". Each branch highlights the tapped card
        /// (beige with a bright olive border), resets the other card to its neutral colours and
        /// switches the button to its active bright olive/white look, so tapping back and forth
        /// keeps exactly one card highlighted.
        /// </summary>
        private void SelectedChoice(string choice)
        {
            if (choice == "other")
            {
                mChoiceSelected = "other";
                mIsContinueEnabled = true;
                BackgroundColorOther = (Color)Application.Current.Resources["beige"];
                BorderColorOther = (Color)Application.Current.Resources["brightOlive"];
                BackgroundColorTCC = (Color)Application.Current.Resources["white"];
                BorderColorTCC = (Color)Application.Current.Resources["pinkishGrey"];
                ButtonBackgroundColor = (Color)Application.Current.Resources["brightOlive"];
                ButtonTextColor = (Color)Application.Current.Resources["white"];
            }
            else
            {
                mChoiceSelected = "tcc";
                mIsContinueEnabled = true;
                BackgroundColorTCC = (Color)Application.Current.Resources["beige"];
                BorderColorTCC = (Color)Application.Current.Resources["brightOlive"];
                BackgroundColorOther = (Color)Application.Current.Resources["white"];
                BorderColorOther = (Color)Application.Current.Resources["pinkishGrey"];
                ButtonBackgroundColor = (Color)Application.Current.Resources["brightOlive"];
                ButtonTextColor = (Color)Application.Current.Resources["white"];
            }
        }

        private async Task ExecuteContinueAsync()
        {
            // The tap is tagged before the enabled check, so it is recorded even when no card is
            // chosen and nothing else happens.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_WHATDOYOUNEEDSTEPCHOICE_CONTINUE_TAG, GestureAction.Navigate, "continuer");

            if (!mIsContinueEnabled)
                return;

            if (mChoiceSelected == "tcc")
            {
                // The "tcc" choice ignores both the offer type and mShowNeedMore.
                await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC.Step0(mRevolvingAccount));
            }
            else
            {
                // Checks run in order with case-sensitive substring matching, so the combined test
                // must come before the plain "aa" test. An offer type containing both "virement"
                // and "aa" goes to HowMuch, one with "aa" only goes to AA, and one with "vnf" but
                // no "aa" goes to VNF. Anything else goes to VPlus with the account's
                // VirementPlusRegularOffer.
                if (mOfferType.Contains("virement") && mOfferType.Contains("aa"))
                    await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.HowMuch.Step0(mShowNeedMore, mRevolvingAccount, mOfferType));
                else if (mOfferType.Contains("aa"))
                    await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA.Step0(mShowNeedMore, mRevolvingAccount));
                else if (mOfferType.Contains("vnf"))
                    await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF.Step0(mShowNeedMore, mRevolvingAccount));
                else
                    await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus.Step0(mShowNeedMore, mRevolvingAccount, mOfferType, mRevolvingAccount.VirementPlusRegularOffer));
            }
        }

        #endregion
    }
}
