/*
 * First step of a three-step flow for changing a revolving account's monthly installment. The
 * constructor formats the current installment, sets the step indicator and a grey Continue button,
 * records analytics, and wires the page's Appearing event and the Continue command. Each time the
 * page appears, its translations load behind a loader and fill in the allowed-range message. Every
 * edit to NewAmount re-checks the text against the account's minimum and maximum, which sets the
 * button colour and an enabled flag. Continue only sends tracking and pushes Step2 while that flag
 * is set and the text still parses as an integer.
 */
using System.Globalization;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ChangeMonthlyPayment;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ChangeMonthlyPayment
{
    public class VMStep1 : PageViewModel
    {
        private readonly RevolvingAccount mAccount;
        private readonly CultureInfo mCulture;
        private bool mIsContinueEnabled;
        private Dictionary<string, string> mTranslations;
        private VMStepsContainer mVMStepsContainer;
        private string mPaymentInfo;
        private Color mContinueButtonColour;
        private string mNewAmount = string.Empty;
        public VMStep1(INavigation navigation, Page page, RevolvingAccount account, string currency, TitleBarDTO titleBarInfo) :
            base(navigation, page, titleBarInfo)
        {
            mAccount = account;
            // The fixed fr-FR culture makes every "N2" amount on this page use French grouping and
            // a comma decimal with two places, whatever the device culture is.
            mCulture = new CultureInfo("fr-FR");

            mIsContinueEnabled = false;

            Currency = currency;
            Amount = account.MonthlyInstallment.Amount.ToString("N2", mCulture) + " " + Currency;
            // Marks this page as step 1 of 3 in the step indicator.
            VMStepsContainer = new VMStepsContainer(1, 3);

            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.COMPTE_CHANGE_MENS1_TAG);
        }

        private void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
        }

        private void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, not only the first, so translations and
            // PaymentInfo reload whenever the page comes back into view, for example after
            // returning from Step2.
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
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            Translations = await translationService.GetPageTranslationsDictionaryAsync("ChangeMonthlyInstallmentStep1");

            // The translation text is formatted with the minimum as {0} and the maximum as {1},
            // both formatted like Amount. A missing key makes the dictionary indexer throw.
            PaymentInfo = string.Format(Translations["ChangeMonthlyInstallmentStep1_Label_NewPaymentInfo"],
                mAccount.MonthlyInstallment.MinimumPossibleAmount.ToString("N2", mCulture) + " " + Currency,
                mAccount.MonthlyInstallment.MaximumPossibleAmount.ToString("N2", mCulture) + " " + Currency);
        }

        private async Task ExecuteContinueAsync()
        {
            // The command itself is always executable, so this flag, set only by the NewAmount
            // setter, is the one gate on navigation.
            if (mIsContinueEnabled)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.COMPTE_CHANGE_MENS1_TAG_EVENT, GestureAction.Navigate, "continuer");

                // The current text is parsed again so that Step2 receives the amount as an int.
                if (int.TryParse(mNewAmount, out int newAmount))
                {
                    await Navigation.PushAsync(new Step2(mAccount, Currency, newAmount));
                }
            }
        }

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

        public string PaymentInfo
        {
            get => mPaymentInfo;
            set => SetProperty(ref mPaymentInfo, value);
        }

        /// <summary>
        /// Appended after a space to each formatted amount on this page.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Set once in the constructor and raises no change notification.
        /// </summary>
        public string Amount { get; set; }

        public string NewAmount
        {
            get => mNewAmount;
            set
            {
                SetProperty(ref mNewAmount, value);

                if (int.TryParse(mNewAmount, out int newAmount))
                {
                    // Both bounds are inclusive. With a minimum of 50 and a maximum of 300, "50"
                    // and "300" enable Continue with the olive colour, while "49" or "301" turn it
                    // grey and disable it.
                    if (newAmount <= mAccount.MonthlyInstallment.MaximumPossibleAmount
                        && newAmount >= mAccount.MonthlyInstallment.MinimumPossibleAmount)
                    {
                        ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                        mIsContinueEnabled = true;
                    }
                    else
                    {
                        ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                        mIsContinueEnabled = false;
                    }
                }
            }
        }

        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }

        public ICommand ContinueCommand { get; set; }
    }
}
