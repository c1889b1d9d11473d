/*
 * Lets the user pick one contract from a list of ContractChoice items supplied by the caller, then
 * continue to the Advantages page with it. The constructor stores the list and the product type,
 * wires the commands and the page's Appearing handler, and starts with Continue disabled and grey.
 * On each appearance the page translations are loaded, the title is chosen from the product type,
 * and ContractChoices is rebuilt with one VMContractChoice row per model item. Tapping a row makes
 * it the only active row and looks up the matching model by its short label. Continue then writes
 * that contract to the session service and navigates.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Shared
{
    public class VMChooseContract : PageViewModel
    {
        /// <summary>
        /// Source models passed in by the caller; the rows in ContractChoices are built from this
        /// list, and a tapped row is mapped back to an item in it.
        /// </summary>
        private List<ContractChoice> mContractChoiceList;
        private string mProductType;

        public VMChooseContract(INavigation navigation, Page page, List<ContractChoice> contractChoices, string productType, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Stays busy until the first Appearing pass has loaded the translations and built the
            // rows.
            IsBusy = true;
            mContractChoiceList = contractChoices;
            mProductType = productType;

            SetCommands();
            SetEventHandlers(page);

            // Continue starts disabled with the grey resource colour; only ExecuteContractSelected
            // switches it to enabled and the olive colour.
            ContinueButtonBackground = (Color)App.Current.Resources["pinkishGrey"];
            ContinueEnabled = false;
        }

        #region bindable properties

        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set { SetProperty(ref mTranslations, value); }
        }

        private Color mContinueButtonBackground;

        public Color ContinueButtonBackground
        {
            get => mContinueButtonBackground;
            set { SetProperty(ref mContinueButtonBackground, value); }
        }

        private ObservableRangeCollection<VMContractChoice> mContractChoices;
        public ObservableRangeCollection<VMContractChoice> ContractChoices
        {
            get => mContractChoices;
            set { SetProperty(ref mContractChoices, value); }
        }

        /// <summary>
        /// Model behind the active row, or null before any tap; ExecuteContinueAsync reads its
        /// Contract and RevolvingAccount.
        /// </summary>
        private ContractChoice mSelectedContractChoice;
        public ContractChoice SelectedContractChoice
        {
            get => mSelectedContractChoice;
            set { SetProperty(ref mSelectedContractChoice, value); }
        }

        private bool mContinueEnabled;

        private string mPageTitle;
        public bool ContinueEnabled
        {
            get => mContinueEnabled;
            set { SetProperty(ref mContinueEnabled, value); }
        }

        public string PageTitle
        {
            get => mPageTitle;
            set { SetProperty(ref mPageTitle, value); }
        }
        #endregion

        #region Commands

        public ICommand ValidateCommand { get; set; }
        public ICommand ContractSelectedCommand { get; set; }

        #endregion

        #region encapsulated logic
        private void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteContinueAsync());
            // The command parameter is cast directly, so the item the view passes must be a
            // VMContractChoice.
            ContractSelectedCommand = new Command((contractChoice) => ExecuteContractSelected(((VMContractChoice)contractChoice)));
        }

        private void ExecuteContractSelected(VMContractChoice contractChosen)
        {
            // Selection is reset first, so it ends up null if the tapped item is not among the
            // current rows.
            SelectedContractChoice = null;

            foreach (VMContractChoice cc in ContractChoices)
            {
                // Reference comparison, so only the tapped row becomes active and every other row
                // is cleared.
                if (cc == contractChosen)
                {
                    // The model is found by DisplayableShortLabel rather than by position; if two
                    // choices share a label, the first one in the list is taken.
                    SelectedContractChoice = (mContractChoiceList.Where(cc => cc.Contract.DisplayableShortLabel == contractChosen.DisplayableShortLabel)).FirstOrDefault();
                    cc.IsActive = true;
                    // Nothing in this class sets ContinueEnabled back to false once a row has been
                    // chosen.
                    ContinueEnabled = true;
                    ContinueButtonBackground = (Color)App.Current.Resources["brightOlive"];
                }
                else
                {
                    cc.IsActive = false;
                }
            }
        }

        private async Task ExecuteContinueAsync()
        {
            // ValidateCommand has no CanExecute, so this flag is what stops navigation before a
            // choice is made.
            if (ContinueEnabled)
            {
                ((ISessionService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ISessionService))).CurrentContract = SelectedContractChoice.Contract;
                // The session's CurrentContract is set just above, before the push. Advantages
                // receives the choice's credit offer and the Guid of the link whose Rel is "self",
                // or null when there are no links or no such link.
                await Navigation.PushAsync(new Advantages(SelectedContractChoice.RevolvingAccount.TransfertComptantCreditOffer, SelectedContractChoice.RevolvingAccount?.Links?.Find(x => x.Rel == "self")?.Guid));
            }
        }

        private void SetEventHandlers(Page page)
        {
            // Runs on every Appearing, not only the first, so translations and rows are reloaded
            // each time the page comes back into view.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
            // Cleared only after the loader has been hidden.
            IsBusy = false;
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((ITranslationService)App.CurrentApp.Handler.MauiContext.Services.GetService(typeof(ITranslationService))).GetPageTranslationsDictionaryAsync("ContractChoice");
            // Only the exact value "tcc" selects the TCC title; any other product type, null
            // included, gets the general title.
            PageTitle = mProductType == "tcc" ? Translations["ContractChoice_Title_TCC"] : Translations["ContractChoice_Title"];
            // Rows are built after the translations arrive, so each appearance replaces the list
            // and resets every row to inactive, while SelectedContractChoice keeps its earlier
            // value.
            SetContractChoices();
        }

        private void SetContractChoices()
        {
            ContractChoices = new ObservableRangeCollection<VMContractChoice>();
            // Kept so the loop can flag the final row through IsLastItem by comparing each item to
            // it with ==.
            ContractChoice lastElement = mContractChoiceList?.LastOrDefault();

            foreach (ContractChoice contractChoice in mContractChoiceList)
            {
                // Stays empty when the choice has no card, which also leaves HasCardImage false.
                string cardImage = "";
                if (contractChoice.Card != null)
                {
                    cardImage = CardsHelper.GetImage(contractChoice.Card.CategoryCode);
                }
                // Amount formats the deferred cash payment with two decimals in fr-FR style and
                // adds a space and the currency symbol, so 1234.5 becomes "1 234,50" followed by
                // the symbol. If the revolving account or offer is missing, the formatted part is
                // null and Amount is just a space and the symbol.
                ContractChoices.Add(new VMContractChoice
                {
                    DisplayableShortLabel = contractChoice.Contract?.DisplayableShortLabel,
                    HolderLabel = contractChoice.Card?.HolderLabel,
                    PublicRepresentation = contractChoice.Card?.PublicRepresentation,
                    Amount = contractChoice.RevolvingAccount?.TransfertComptantCreditOffer?.DeferredCashPaymentOutstanding.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + contractChoice.Contract?.CurrencySymbol,
                    IsLastItem = contractChoice == lastElement,
                    IsActive = false,
                    CardImage = cardImage,
                    HasCardImage = !string.IsNullOrEmpty(cardImage)
                });
            }
        }
        #endregion
    }
}
