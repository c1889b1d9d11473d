/*
 * Drives the step where the user chooses between the "aa" offer and a second offer whose kind is
 * "vnf" or "regular", for an amount chosen earlier. The constructor fixes that second kind from
 * the offer type, formats the amount in fr-FR with the account currency, and gives both choice
 * cards and the continue button their unselected colours. Each appearance loads translations and
 * builds the card subtitles from the two simulations passed in. Tapping a card records the choice
 * and its account offer, recolours both cards and enables continue. ContinueCommand then pushes
 * the Step1 page that matches the stored choice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.AA;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Color = Microsoft.Maui.Graphics.Color;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.HowMuch
{
    public class VMStepChoice : PageViewModel
    {
        #region Private variables
        private IRevolvingAccountService mRevolvingAccountService;

        private RevolvingAccount mRevolvingAccount;
        /// <summary>
        /// Holds the raw offer type from the caller. It is only checked for the substring "vnf" and
        /// is forwarded to the VPlus Step1 page.
        /// </summary>
        private string mOfferType;
        /// <summary>
        /// Null until a card is tapped, then "aa", "vnf" or "regular". ExecuteContinueAsync
        /// switches on this value.
        /// </summary>
        private string mChoiceSelected;
        /// <summary>
        /// False until SelectedChoice runs, and it never goes back to false. It gates only
        /// navigation; the button's look comes separately from ButtonBackgroundColor and
        /// ButtonTextColor.
        /// </summary>
        private bool mIsContinueEnabled;
        /// <summary>
        /// Holds the offer matching the chosen card. Only the "regular" branch of
        /// ExecuteContinueAsync forwards it.
        /// </summary>
        private AccountOffer mAccountOffer;
        private double mAmmountToRequest;
        private SimulationAdvanceArgent mSimAA;
        private SimulationVirementPlus mSimVPlus;
        /// <summary>
        /// Either "vnf" or "regular", fixed in the constructor. It decides which offer and which
        /// Step1 page the second card leads to.
        /// </summary>
        private string mVirementType;

        private Dictionary<string, string> mTranslations;
        private ICommand mContinueCommand;
        private ICommand mSelectAACommand;
        private ICommand mSelectRegularCommand;
        private string mAmountRequested;
        private string mPaymentRequested;
        private string mAASubtitle;
        private string mRegularSubtitle;
        private string mRequestedPaymentString;
        private Color mBackgroundColorAA;
        private Color mBorderColorAA;
        private Color mBackgroundColorRegular;
        private Color mBorderColorRegular;
        private Color mButtonBackgroundColor;
        private Color mButtonTextColor;
        #endregion

        #region Constructors
        /// <summary>
        /// The offer type must not be null, because Contains is called on it. simAA and simVplus
        /// are stored here and only read later, when the page appears.
        /// </summary>
        public VMStepChoice(INavigation navigation, Page page, RevolvingAccount account, string offerType, double amountRequested, SimulationAdvanceArgent simAA, SimulationVirementPlus simVplus, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            mOfferType = offerType;
            // Contains is ordinal and case-sensitive. For example, "vnf3" gives "vnf", while "VNF"
            // or "plus" gives "regular".
            if (mOfferType.Contains("vnf"))
            {
                mVirementType = "vnf";
            }
            else
            {
                mVirementType = "regular";
            }

            mSimAA = simAA;
            mSimVPlus = simVplus;
            mAmmountToRequest = amountRequested;
            mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
            mRevolvingAccount = account;
            // The amount is formatted with two decimals in fr-FR style. For example, 1500 becomes
            // 1 500,00 (space-like group separator, comma decimal), then a space and the currency
            // symbol.
            AmountRequested = mAmmountToRequest.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol;
            mIsContinueEnabled = false;
            // Both cards start white with a pinkishGrey border, and the button starts iron with
            // osloGrey text. Each resource key must exist in the application resources, or the
            // indexer throws.
            BackgroundColorAA = (Color)Application.Current.Resources["white"];
            BorderColorAA = (Color)Application.Current.Resources["pinkishGrey"];
            BackgroundColorRegular = (Color)Application.Current.Resources["white"];
            BorderColorRegular = (Color)Application.Current.Resources["pinkishGrey"];
            ButtonBackgroundColor = (Color)Application.Current.Resources["iron"];
            ButtonTextColor = (Color)Application.Current.Resources["osloGrey"];

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }
        #endregion

        #region Tagging
        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_HOWMUCHSTEPCHOICE_TAG);
        }
        #endregion

        #region Public properties
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }
        public string AmountRequested
        {
            get
            {
                return mAmountRequested;
            }
            set
            {
                SetProperty(ref mAmountRequested, value);
            }
        }
        public string PaymentRequested
        {
            get
            {
                return mPaymentRequested;
            }
            set
            {
                SetProperty(ref mPaymentRequested, value);
            }
        }
        public string RequestedPaymentString
        {
            get
            {
                return mRequestedPaymentString;
            }
            set
            {
                SetProperty(ref mRequestedPaymentString, value);
            }
        }
        public string AASubtitle
        {
            get
            {
                return mAASubtitle;
            }
            set
            {
                SetProperty(ref mAASubtitle, value);
            }
        }
        public string RegularSubtitle
        {
            get
            {
                return mRegularSubtitle;
            }
            set
            {
                SetProperty(ref mRegularSubtitle, value);
            }
        }
        public Color BackgroundColorAA
        {
            get
            {
                return mBackgroundColorAA;
            }
            set
            {
                SetProperty(ref mBackgroundColorAA, value);
            }
        }
        public Color BorderColorAA
        {
            get
            {
                return mBorderColorAA;
            }
            set
            {
                SetProperty(ref mBorderColorAA, value);
            }
        }
        public Color BackgroundColorRegular
        {
            get
            {
                return mBackgroundColorRegular;
            }
            set
            {
                SetProperty(ref mBackgroundColorRegular, value);
            }
        }
        public Color BorderColorRegular
        {
            get
            {
                return mBorderColorRegular;
            }
            set
            {
                SetProperty(ref mBorderColorRegular, value);
            }
        }
        public Color ButtonBackgroundColor
        {
            get
            {
                return mButtonBackgroundColor;
            }
            set
            {
                SetProperty(ref mButtonBackgroundColor, value);
            }
        }
        public Color ButtonTextColor
        {
            get
            {
                return mButtonTextColor;
            }
            set
            {
                SetProperty(ref mButtonTextColor, value);
            }
        }
        public ICommand ContinueCommand
        {
            get
            {
                return mContinueCommand;
            }
            set
            {
                SetProperty(ref mContinueCommand, value);
            }
        }
        public ICommand SelectRegularCommand
        {
            get
            {
                return mSelectRegularCommand;
            }
            set
            {
                SetProperty(ref mSelectRegularCommand, value);
            }
        }
        public ICommand SelectAACommand
        {
            get
            {
                return mSelectAACommand;
            }
            set
            {
                SetProperty(ref mSelectAACommand, value);
            }
        }
        #endregion

        #region Private methods
        void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            // The second card's command passes whatever kind the constructor fixed, so the same
            // command serves both "vnf" and "regular".
            SelectRegularCommand = new Command(() => SelectedChoice(mVirementType));
            SelectAACommand = new Command(() => SelectedChoice("aa"));
        }

        void SetEventHandlers(Page page)
        {
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        /// <summary>
        /// This also runs when the user returns from a Step1 page, so translations and subtitles
        /// are rebuilt each time.
        /// </summary>
        async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyHowMuchStepChoice");

            // The template's {0} receives the AmountRequested string, which is already formatted
            // with the currency.
            RequestedPaymentString = string.Format(Translations["INeedMoneyHowMuchStepChoice_Label_AmountRequested"], AmountRequested);
            // Uses the TotalAmount of the first InstallmentPlan entry. This line throws if mSimAA
            // or its InstallmentPlan is null, or if the plan is empty.
            AASubtitle = string.Format(Translations["INeedMoneyHowMuchStepChoice_Label_ChoiceAA_SubTitle"], mSimAA.InstallmentPlan[0].TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol);
            // {0} receives the minimum and {1} the maximum possible monthly installment, each
            // formatted in fr-FR with two decimals and the currency symbol.
            RegularSubtitle = string.Format(Translations["INeedMoneyHowMuchStepChoice_Label_ChoiceVPLUS_SubTitle"], mSimVPlus.MinimumPossibleMonthlyInstallment.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol, mSimVPlus.MaximumPossibleMonthlyInstallment.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol);
        }

        /// <summary>
        /// Any value other than "aa" is treated as the second card. The chosen card turns beige
        /// with a brightOlive border and the other card resets to white and pinkishGrey. Tapping
        /// the same card again changes nothing, and switching works in either direction.
        /// </summary>
        void SelectedChoice(string choice)
        {
            if(choice == "aa")
            {
                mChoiceSelected = "aa";
                mAccountOffer = mRevolvingAccount.AvanceArgentOffer;
                mIsContinueEnabled = true;
                BackgroundColorAA = (Color)Application.Current.Resources["beige"];
                BorderColorAA = (Color)Application.Current.Resources["brightOlive"];
                BackgroundColorRegular = (Color)Application.Current.Resources["white"];
                BorderColorRegular = (Color)Application.Current.Resources["pinkishGrey"];
                ButtonBackgroundColor = (Color)Application.Current.Resources["brightOlive"];
                ButtonTextColor = (Color)Application.Current.Resources["white"];
            } else
            {
                mChoiceSelected = mVirementType;
                // The offer is read from the account at selection time: VirementNFoisOffer for
                // "vnf", otherwise VirementPlusRegularOffer.
                if (mVirementType == "vnf")
                {
                    mAccountOffer = mRevolvingAccount.VirementNFoisOffer;
                } else
                {
                    mAccountOffer = mRevolvingAccount.VirementPlusRegularOffer;
                }
                
                mIsContinueEnabled = true;
                BackgroundColorRegular = (Color)Application.Current.Resources["beige"];
                BorderColorRegular = (Color)Application.Current.Resources["brightOlive"];
                BackgroundColorAA = (Color)Application.Current.Resources["white"];
                BorderColorAA = (Color)Application.Current.Resources["pinkishGrey"];
                ButtonBackgroundColor = (Color)Application.Current.Resources["brightOlive"];
                ButtonTextColor = (Color)Application.Current.Resources["white"];
            }
        }

        /// <summary>
        /// Sends tracking, then navigates only once a choice has been made. The page being pushed
        /// is chosen purely by mChoiceSelected.
        /// </summary>
        async Task ExecuteContinueAsync()
        {
            // The tracking event is sent on every tap, even when no choice has been made yet and
            // no navigation follows.
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_HOWMUCHSTEPCHOICE_CONTINUE_TAG, GestureAction.Navigate, "continuer");

            if (mIsContinueEnabled)
            {
                // The cases match the only strings SelectedChoice stores, so while continue is
                // enabled, default is never reached.
                switch (mChoiceSelected)
                {
                    case "aa":
                        // The "aa" path passes only the account and the amount; the offer and both
                        // simulations are not forwarded.
                        await Navigation.PushAsync(new Views.INeedMoney.AA.Step1(mRevolvingAccount, mAmmountToRequest));
                        break;
                    case "regular":
                        // Only the "regular" path forwards the raw offer type, the chosen offer
                        // and the VPlus simulation.
                        await Navigation.PushAsync(new Views.INeedMoney.VPlus.Step1(mRevolvingAccount, mOfferType, mAccountOffer, mAmmountToRequest, mSimVPlus));
                        break;
                    case "vnf":
                        // The "vnf" path, like "aa", passes only the account and the amount.
                        await Navigation.PushAsync(new Views.INeedMoney.VNF.Step1(mRevolvingAccount, mAmmountToRequest));
                        break;
                    default:
                        break;
                }
            } 
        }
        #endregion
    }
}
