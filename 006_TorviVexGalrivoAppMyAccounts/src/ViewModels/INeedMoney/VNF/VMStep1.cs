/*
 * Lets the user choose a repayment duration in months for an amount that is already set, as the
 * first step of the VNF flow. The constructor keeps the account's VirementNFoisOffer and the
 * requested amount, creates the continue command, tags the page and attaches an Appearing handler.
 * Each time the page appears, translations load and then the amount message and the duration
 * slider are built from them. The slider is bounded by the offer's minimum and maximum durations.
 * Continue sends a tracking event and pushes Step2 with the account, the amount and the slider
 * value cast to an int.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF
{
    public class VMStep1 : PageViewModel
    {
        #region Properties

        private IRevolvingAccountService mRevolvingAccountService;
        private RevolvingAccount mRevolvingAccount;
        private string mOfferType;
        private double mAmountRequested;
        private AccountOffer mAccountOffer;

        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        private VMSliderWithBubble mVMSliderWithBubble;
        public VMSliderWithBubble VMSliderWithBubble
        {
            get => mVMSliderWithBubble;
            set => SetProperty(ref mVMSliderWithBubble, value);
        }

        private string mAmountMessage;
        public string AmountMessage
        {
            get => mAmountMessage;
            set => SetProperty(ref mAmountMessage, value);
        }

        private ICommand mContinueCommand;
        public ICommand ContinueCommand
        {
            get => mContinueCommand;
            set => SetProperty(ref mContinueCommand, value);
        }

        #endregion

        #region Initialization

        public VMStep1(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, RevolvingAccount account, double amountRequested, PageViewModel.TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;

            mOfferType = "vnf";
            // The offer is stored at construction and read later, when the page appears, to bound
            // and centre the duration slider.
            mAccountOffer = account.VirementNFoisOffer;
            mAmountRequested = amountRequested;
            mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
            mRevolvingAccount = account;

            SetCommands();
            SetTags();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_VNFSTEP1_TAG);
        }

        private void SetCommands()
        {
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteContinueAsync());
        }

        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // The handler is attached once per view model but runs on every Appearing event. The
            // translations and the slider are therefore rebuilt each time, and the slider returns
            // to its midpoint.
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
            // Every key read below must exist in this page's dictionary, because the Dictionary
            // indexer throws KeyNotFoundException for a missing key.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVNFStep1");

            // The amount is written with the default double formatting, not the N2 fr-FR
            // formatting used in later steps. For example, 1500 fills the template as "1500"
            // followed by a space and the account's currency symbol.
            AmountMessage = string.Format(Translations["INeedMoneyVNFStep1_Label_Amount"], mAmountRequested.ToString() + " " + mRevolvingAccount.CurrencySymbol);

            // The slider starts at the midpoint of the range: with a 6 to 36 month
            // offer it starts at 21, since 6 + (36 - 6) / 2 = 21.
            // Integer division drops any odd remainder.
            VMSliderWithBubble = new VMSliderWithBubble(mAccountOffer.MinimumPossibleDurationInMonth, mAccountOffer.MaximumPossibleDurationInMonth, mAccountOffer.MinimumPossibleDurationInMonth + (mAccountOffer.MaximumPossibleDurationInMonth - mAccountOffer.MinimumPossibleDurationInMonth) / 2, "date", Translations["INeedMoneyVNFStep1_Label_Month"]);
        }

        /// <summary>
        /// VMSliderWithBubble is only created in LoadTranslationsAsync, so this command relies on
        /// the page having appeared first.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VNFSTEP1_CONTINUE_TAG, Services.Tracking.GestureAction.Navigate, "continuer");
            
            // The cast truncates the slider value: 20.7 becomes 20 months. That integer is the
            // duration that Step2 uses for its simulation request.
            await Navigation.PushAsync(new Step2(mRevolvingAccount, mAmountRequested, (int)VMSliderWithBubble.AmountDesiredValue));
        }

        #endregion
    }
}
