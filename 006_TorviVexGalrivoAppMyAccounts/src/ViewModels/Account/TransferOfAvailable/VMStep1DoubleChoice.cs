/*
 * A page view model for the first step of a transfer between two balances of a revolving account,
 * where the user picks an increase or a decrease before continuing. The constructor takes the
 * current contract from the session, sums a dropout total from the account's offer, may start a
 * dropout process, then wires tracking, the Appearing handler and the commands. Each appearance
 * loads translations, fills both block descriptions with amounts and fetches the rate scale code
 * and legal mentions. Continuing pushes the increment or decrement page with the rate scale code
 * from that fetch.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable
{
    public class VMStep1DoubleChoice : PageViewModel
    {
        #region private variables
        private readonly Model.Accounts.RevolvingAccount.RevolvingAccount mAccount;
        private readonly Contract mContract;
        /// <summary>
        /// Sum of the increase maximum and the availability amount, or 0 when the offer or either
        /// part is null. For example, 500 and 200 give 700, passed on as the string "700".
        /// </summary>
        private readonly double mValueTotalForDropout;
        private Dictionary<string, string> mTranslations;
        private string mFirstBlockDescription;
        private string mSecondBlockDescription;
        private VMStepsContainer mVMStepsContainer;
        private bool mIsIncrementActive;
        private bool mIsDecrementActive;
        private Color mContinueButtonColour;
        /// <summary>
        /// Set true by the first selection and never set back to false in this class.
        /// </summary>
        private bool mChoiceMade;
        private readonly bool mIsFromVPlus;
        private readonly INavigation _navigation;
        #endregion
        #region Constructeur

        public VMStep1DoubleChoice(INavigation navigation, Page page, Model.Accounts.RevolvingAccount.RevolvingAccount account, TitleBarDTO titleBarInfo, bool isFromVPlus) : base(navigation, page, titleBarInfo)
        {
            _navigation = navigation;
            mAccount = account;
            // The contract is read once, so a contract change in the session after construction is
            // not reflected in the currency symbol.
            mContract = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract;
            mIsFromVPlus = isFromVPlus;
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            ChoiceMade = false;
            VMStepsContainer = new VMStepsContainer(1, 3);
            mValueTotalForDropout = 0;
            if (mAccount != null)
            {
                if (mAccount.TransfertDisponibleOffer != null)
                {
                    if (mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount != null && mAccount.VirementPlusAvailability != null)
                    {
                        mValueTotalForDropout = mAccount.TransfertDisponibleOffer.PcmToViPlusMaximumPossibleAmount.Value +
                                                mAccount.VirementPlusAvailability.Amount;
                    }
                }
            }
            // A dropout process is created when no process is active, or when an active one's list
            // lacks "TDI". With an active process whose list already holds "TDI", nothing is
            // created.
            if (!App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().HasActiveProcess || !App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().DropoutList.Contains("TDI"))
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>()  
                    .CreateDropOutProcess("TDIOFFER", mValueTotalForDropout.ToString(), App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser);
            }
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        #endregion
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.TDI1_TAG);
        }

        private void SetCommands()
        {
            // The command parameter is ignored; the destination depends only on IsIncrementActive.
            ContinueCommand = new Command(async choice => await ExecGoToStep1());
            ShowLegalMentionsCommand = new Command(async () => await ExecuteShowLegalMentions());
            ShowInfoBottomSheetCommand = new Command(async () => await ExecuteShowLInfoBottomSheet());
            // The parameter is cast to string, so a non-string parameter throws
            // InvalidCastException.
            ExecuteChangeOfOfferCommand = new Command(offerType => ExecuteChangeOfOffer((string)offerType));
        }

        private void SetEventHandlers(Page page)
        {
            // Runs on every appearance, so the translations and the step-1 request are repeated
            // each time the user returns to this page.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetStep1Async();
            await HideLoaderAsync();
        }
        private async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync("TransferOfAvailableStep1DoubleChoice");
            
            // The key must be present: a missing key yields a default pair whose Value is null,
            // and the Replace below then throws.
            var firstDescriptionRaw = Translations.FirstOrDefault(t => t.Key == "TransferOfAvailableStep1DoubleChoice_Label_IncreaseBottomDescriptionV2").Value;
            var firstSubsitution = "|AMOUNT|";
            // "G29" drops trailing zeros and the dot becomes a comma, so 1500.50 shows as
            // "1500,5". A null amount leaves only the space and currency symbol in place of
            // |AMOUNT|.
            var firstValue = mAccount?.TransfertDisponibleOffer?.PcmToViPlusMaximumPossibleAmount?.ToString("G29").Replace(".", ",");
            FirstBlockDescription = firstDescriptionRaw.Replace(firstSubsitution, $"{firstValue} {mContract?.CurrencySymbol}");
            
            var secondDescriptionRaw = Translations.FirstOrDefault(t => t.Key == "TransferOfAvailableStep1DoubleChoice_Label_DecreaseBottomDescriptionV2").Value;
            var secondSubsitution = "|AMOUNT|";
            // Same substitution as above, using the decrease maximum for the second block.
            var secondValue = mAccount?.TransfertDisponibleOffer?.ViPlusToPcmMaximumPossibleAmount?.ToString("G29").Replace(".", ",");
            SecondBlockDescription = secondDescriptionRaw.Replace(secondSubsitution, $"{secondValue} {mContract?.CurrencySymbol}");
        }

        private string _legalMentions;

        private async Task GetStep1Async()
        {
            // The request guid comes from the account link with Rel "self", and is null when Links
            // is null or has no such link. mAccount itself is dereferenced here, so it must not be
            // null.
            var tccAdvRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Products.Process.ITDIService>().GetTDIStep1Async(new Model.Web.Products.GetTDIStep1Request()
            {
                Guid = mAccount.Links?.Find(x => x.Rel == "self")?.Guid
            });
            // The helper handles the failure case with the navigation; the fields below change
            // only when the header reports success, otherwise they keep their earlier values, null
            // on the first load.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(tccAdvRes, _navigation);
            if (tccAdvRes?.Header != null && tccAdvRes.Header.IsSuccess)
            {
                _rateScaleCode = tccAdvRes.RateScaleCode;
                _legalMentions = tccAdvRes.LegalMentions;
            }
        }

        private string _rateScaleCode;
        #region Propriétés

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

        public string FirstBlockDescription
        {
            get => mFirstBlockDescription;
            set => SetProperty(ref mFirstBlockDescription, value);
        }

        public string SecondBlockDescription
        {
            get => mSecondBlockDescription;
            set => SetProperty(ref mSecondBlockDescription, value);
        }

        public bool IsIncrementActive
        {
            get => mIsIncrementActive;
            set => SetProperty(ref mIsIncrementActive, value);
        }
        public bool IsDecrementActive
        {
            get => mIsDecrementActive;
            set => SetProperty(ref mIsDecrementActive, value);
        }

        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }

        public bool ChoiceMade
        {
            get => mChoiceMade;
            set => SetProperty(ref mChoiceMade, value);
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand ShowLegalMentionsCommand { get; set; }
        public ICommand ShowInfoBottomSheetCommand { get; set; }
        public ICommand ExecuteChangeOfOfferCommand { get; set; }
        #endregion

        #region Commandes

        /// <summary>
        /// "increase" and "decrease" select one option and clear the other. Any other string leaves
        /// both flags as they were but still turns the button colour and sets ChoiceMade.
        /// </summary>
        private void ExecuteChangeOfOffer(string offerType)
        {
            switch (offerType)
            {
                case "increase":
                    IsIncrementActive = true;
                    IsDecrementActive = false;
                    break;
                case "decrease":
                    IsIncrementActive = false;
                    IsDecrementActive = true;
                    break;
            }
            ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
            ChoiceMade = true;
        }

        private async Task ExecGoToStep1()
        {
            // Any state other than increase, including no selection yet, leads to the decrement
            // page.
            if (IsIncrementActive)
            {
                // _rateScaleCode is null if the step-1 request has not yet succeeded.
                await Navigation.PushAsync(new Step1Increment(mAccount, mIsFromVPlus, _rateScaleCode));
            }
            else
            {
                await Navigation.PushAsync(new Step1Decrement(mAccount, mIsFromVPlus, _rateScaleCode));
            }
        }
        #endregion
        public async Task ExecuteShowLegalMentions()
        {
            // The text is built from the "TDI" key and the legal mentions fetched in
            // GetStep1Async, which are null until that request succeeds.
            var legalMentionsBottomSheet = new Views.Shared.LegalMentionsBottomSheet(await StringOperations.BuildLegalMentionsAsync("TDI", _legalMentions));
            await legalMentionsBottomSheet.ShowAsync(true);
        }
        public async Task ExecuteShowLInfoBottomSheet()
        {
            // A new bottom sheet is created for each invocation.
            var infoBottomSheet = new Views.Account.TransferOfAvailable.Step1DoubleChoiceBottomSheet();
            await infoBottomSheet.ShowAsync(true);
        }
    }
}
