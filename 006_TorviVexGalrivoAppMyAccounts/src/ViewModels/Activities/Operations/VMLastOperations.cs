/*
 * Drives a page that lists recent account operations, with a contract picker, sort headers and an
 * entry point to a transfer offer. Each time the page appears, OnAppearingAsync shows a loader,
 * loads menu and page translations, then GetOperations fetches every operation, builds the picker
 * entries and a list of display blocks, and selects the all-products entry. The page translations
 * must be loaded before GetOperations, which reads them for the picker label and the block types.
 * mListOfLastOperationsFull keeps the loaded list, while LastOperationsBlock is the list on
 * screen, which FilterContract and ExecSort replace. IsBusy stays true from construction until
 * loading ends, and contract changes are ignored while it is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.Operations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Sort;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.Shared;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Operations
{    
    public class VMLastOperations : PageViewModel
    {
        /// <summary>
        /// Kept in a field so that OnDisappearingAsync can detach the same delegate instance;
        /// detaching a new lambda would have no effect.
        /// </summary>
        EventHandler mAppearing = null;

        /// <summary>
        /// Holds the last response from GetOperations, including a null or failed one.
        /// </summary>
        private GetAllOperationsResponse mDataRetrieved;
        /// <summary>
        /// The unfiltered list from the last load, in load order; FilterContract restores it or
        /// filters it, and it is never replaced by sorting.
        /// </summary>
        private ObservableCollection<VMLastOperationsBlock> mListOfLastOperationsFull;
        private Picker ContractsPicker;
        private INavigation mNavigation;
        private VMTabbedMenu mVMTabbedMenu;
        private Dictionary<string, string> mTabbedMenuTranslations;
        private Dictionary<string, string> mTranslations;
        /// <summary>
        /// Maps each contract key to its short label; FilterContract looks it up in reverse, from
        /// the picked label back to the key.
        /// </summary>
        private Dictionary<string, string> mContractList;
        private bool mIsBankStatementVisible;
        private bool mIsNoBankStatementMessageVisible;
        private ObservableCollection<Grouping<VMLastOperationsHeader, VMLastOperationsBlock>> mStatementBlocks;
        private ObservableCollection<VMLastOperationsBlock> mLastOperationsBlocks;
        private VMLastOperationsHeader mLastOperationsHeader;
        private bool mIsMultiContract;
        private bool mIsAssociatedCardVIsible;
        private ObservableCollection<string> mContractNames;
        private List<VMAssociatedCard> mVMAssociatedCards;
        private string mSelectedContract;
        private bool mContractHasNoTransaction;
        private bool mShowTCCSection;
        private Grid mGridContent;
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;

        /// <summary>
        /// Starting busy makes OnSelectedContractChanged ignore picker events until GetOperations
        /// has filled the lists and picked the default entry.
        /// </summary>
        public VMLastOperations(INavigation navigation, Page page, Picker pickerControl, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo) 
        {
            IsBusy = true; 
            mNavigation = navigation;
            ContractsPicker = pickerControl;
            SetEventHandlers(page);
            SetCommands();

        }

        /// <summary>
        /// Bound through ContractPickerCommand. While busy, SelectedContract and the lists may
        /// still be half-built, so filtering is skipped.
        /// </summary>
        public void OnSelectedContractChanged()
        {
            if (!IsBusy)
            {
                FilterContract();

            }
        }

        /// <summary>
        /// Unfocusing first makes the following Focus a real focus change even when the picker
        /// already had focus.
        /// </summary>
        public void showPickerControl()
        {
            ContractsPicker.Unfocus();

            ContractsPicker.Focus();
        }

        /// <summary>
        /// Chooses the shown list from the picked label. The all-products label restores the full
        /// list. Any other label is mapped back to a key and used to filter. Example: with
        /// ContractList {g1: "Card A", g2: "Loan B"}, picking "Loan B" finds key g2 and keeps only
        /// blocks whose ContractGuid is g2. If two contracts share a label, the first key wins. If
        /// no label matches, the default pair has a null key, nothing matches, and
        /// ContractHasNoTransaction becomes true.
        /// </summary>
        public void FilterContract()
        {
            // Matching is on the translated label text, so the all-products entry added in
            // GetOperations must use this same translation key.
            if(SelectedContract.Equals(Translations["LastOperations_PickerOption_AllProducts"]))
            {
                LastOperationsBlock = mListOfLastOperationsFull;
                ContractHasNoTransaction = LastOperationsBlock.Count == 0;
            }
            else
            {
                var contractGuid = ContractList.FirstOrDefault(x => x.Value.Equals(this.SelectedContract));

                LastOperationsBlock = new ObservableCollection<VMLastOperationsBlock>(mListOfLastOperationsFull.Where(x => x.ContractGuid.Equals(contractGuid.Key)));
                ContractHasNoTransaction = LastOperationsBlock.Count == 0;
            }

            // A fresh header puts the sort indicators back to Date descending, because the new
            // list is in load order and not in any earlier sort.
            LastOperationsHeader = new VMLastOperationsHeader();
        }

        /// <summary>
        /// Rebuilds all picker and list state from one call to the operations service. It also sets
        /// IsBusy to false on both the early-return path and the normal path.
        /// </summary>
        private async Task GetOperations()
        {
            LastOperationsHeader = new VMLastOperationsHeader();

            // The service is resolved from the app's MAUI service provider on each call.
            var service = App.CurrentApp.Handler.MauiContext.Services.GetService<IOperationsService>();
            var operationsResponse = await service.GetAllOperationsAsync(new GetAllOperationsRequest());
            // The response goes to ProcessResponseAsync before any of its fields is checked here.
            await operationsResponse.ProcessResponseAsync(Navigation);

            // New collections are made on every load, so appearing again rebuilds the picker and
            // list instead of appending to them.
            ContractList = new Dictionary<string, string>();

            ContractNames = new ObservableCollection<string>();
            // The all-products entry always comes first in the picker.
            ContractNames.Add(Translations["LastOperations_PickerOption_AllProducts"]);

            LastOperationsBlock = new ObservableCollection<VMLastOperationsBlock>();

            mDataRetrieved = operationsResponse;

            // On a failed or empty response the picker holds only the "all products" entry,
            // mListOfLastOperationsFull is set to the empty list, and SelectedContract is not set
            // here, so picking that entry shows the empty list.
            if(operationsResponse == null || operationsResponse.Header == null || !operationsResponse.Header.IsSuccess || operationsResponse.Contracts == null || operationsResponse.Contracts.Count == 0)
            {
                mListOfLastOperationsFull = LastOperationsBlock;
                IsBusy = false;
                return;
            }

            // The transfer offer section is shown only when the response carries an offer.
            ShowTCCSection = operationsResponse.TccAccountOffer != null;

            // The picker is treated as multi-contract only when there are two or more contracts.
            IsMultiContracts = operationsResponse.Contracts.Count > 1;

            // Each contract adds its key and short label to ContractList. The same label is
            // appended to the picker names, in the same order, after the all-products entry.
            foreach (var contract in operationsResponse.Contracts)
            {
                ContractList.Add(contract.Key, contract.Value.DisplayableShortLabel);
                ContractNames.Add(contract.Value.DisplayableShortLabel);
            }

            if(operationsResponse.Transactions != null)
            {
                // Loops over a snapshot of the transactions. A statement is kept only when its
                // contract entry is not null and it has a Transaction.
                foreach (var statement in operationsResponse.Transactions.ToList())
                {
                    if(operationsResponse.Contracts[statement.ContractGuid] != null)
                    {
                        if(statement.Transaction != null)
                        {
                            // Exactly one of Amount and DebitAmount gets text. If DebitAmount is
                            // set, only the debit text is filled; otherwise only the amount text
                            // is. Both use fr-FR "N2", so 1234.5 becomes "1 234,50", followed by a
                            // space and the contract's currency symbol. DebitValue is 0 when there
                            // is no debit. A statement Type with no matching translation key makes
                            // the dictionary indexer throw KeyNotFoundException.
                            var operationBlock = new VMLastOperationsBlock(Translations)
                                {
                                    Amount = statement.Transaction.DebitAmount == null ? statement.Transaction.Amount.ToString("N2", new System.Globalization.CultureInfo("fr-FR")) + " " + operationsResponse.Contracts[statement.ContractGuid].CurrencySymbol : "", // montant de l'opération
                                    DebitAmount = statement.Transaction.DebitAmount == null ? "" : statement.Transaction.DebitAmount.Value.ToString("N2", new CultureInfo("fr-FR")) + " " + operationsResponse.Contracts[statement.ContractGuid].CurrencySymbol, // montant de l'opération
                                    AmountValue = statement.Transaction.Amount,  // Utilisé pour faire le tri dans les opérations
                                    DisplayableLabel = statement.Transaction.DisplayableLabel, // libellé de l'opération
                                    Date = statement.Transaction.Date, // Date de l'opération
                                    ContractGuid = statement.ContractGuid, // ContractGuid
                                    DebitValue = statement.Transaction.DebitAmount == null ? 0 : statement.Transaction.DebitAmount.Value, // Utilisé pour faire le tri dans les opérations
                                    Block = Translations["LastOperations_BlockType_" + statement.Type]
                                };

                            // gestion de l'image du produit
                            if (statement.AssociatedCard != null) 
                            {
                                // HasCard is set for any associated card. When CardCode is blank,
                                // though, no image or label is assigned.
                                operationBlock.HasCard = true;

                                // L'affichage du logo est différent selon le type de produit associé
                                // dans les cas RCP ou RCD, l'affichage se fait à partir du contractGuid
                                if(!string.IsNullOrWhiteSpace(statement.AssociatedCard.CardCode))
                                {
                                    // An image URL from the server takes priority over the local
                                    // picto names chosen below.
                                    if(!string.IsNullOrWhiteSpace(statement.AssociatedCard.ImageUrl))
                                    {
                                        operationBlock.CardImage = statement.AssociatedCard.ImageUrl;
                                    }
                                    else
                                    {
                                        // The picto depends on the contract type code. RCP uses
                                        // the card picto only when HasCard is true, and the small
                                        // RCD picto otherwise. FP and FIN append InitialDuration,
                                        // so a duration of 12 gives "picto_grn_prod_fp_12", and a
                                        // null duration leaves the name ending in the underscore.
                                        // Any other code gets the card picto.
                                        switch(operationsResponse.Contracts[statement.ContractGuid].TypeCode)
                                        {
                                            case "RCP":
                                                if(operationsResponse.Contracts[statement.ContractGuid].HasCard != null && operationsResponse.Contracts[statement.ContractGuid].HasCard.Value)
                                                    operationBlock.CardImage = "picto_grn_card";
                                                else
                                                    operationBlock.CardImage = "picto_grn_prod_sm_rcd";
                                            break;
                                            case "RCD":
                                                operationBlock.CardImage = "picto_grn_prod_rcd";
                                            break;

                                            case "FP":
                                                operationBlock.CardImage = "picto_grn_prod_fp_" + operationsResponse.Contracts[statement.ContractGuid].InitialDuration;
                                            break;

                                            case "FIN":
                                                operationBlock.CardImage = "picto_grn_prod_fin_" + operationsResponse.Contracts[statement.ContractGuid].InitialDuration;
                                            break;

                                            // Valeur par défaut image réservé exclusivement pour le service carte
                                            default:
                                                operationBlock.CardImage = "picto_grn_card";
                                            break;
                                        }
                                    }

                                    // The key is known to be present, because every contract was
                                    // added to ContractList in the loop above.
                                    operationBlock.CardLabel = ContractList[statement.ContractGuid];
                                }
                            }

                            LastOperationsBlock.Add(operationBlock);
                        }
                    }
                }
            }

            // Only the final block carries IsLastItem. ExecSort moves this flag after it reorders
            // the list.
            if (LastOperationsBlock.Count > 0)
            {
                LastOperationsBlock.LastOrDefault().IsLastItem = true;
            }

            // At this point the full list and the shown list are the same collection instance.
            // Later filters and sorts give LastOperationsBlock new collections and leave this one
            // as loaded.
            mListOfLastOperationsFull = LastOperationsBlock;

            VMLastOperationsHeader lastHeader = new VMLastOperationsHeader();
            LastOperationsHeader = lastHeader;  

            // The single group holds this header and this collection instance. Filtering and
            // sorting later replace LastOperationsBlock and LastOperationsHeader with new objects
            // but do not rebuild StatementBlocks.
            StatementBlocks = new ObservableCollection<Grouping<VMLastOperationsHeader, VMLastOperationsBlock>> 
            { 
                new Grouping<VMLastOperationsHeader, VMLastOperationsBlock>(lastHeader, LastOperationsBlock)
            };

            // This is set while IsBusy is still true, so any picker change it causes is ignored
            // rather than filtered.
            SelectedContract = Translations["LastOperations_PickerOption_AllProducts"];
            IsBusy = false;
        }

        private void SetEventHandlers(Page page)
        {
            mAppearing = async (object? sender, EventArgs e) =>
            {
                await OnAppearingAsync();
            };

            page.Appearing += mAppearing;
            page.Disappearing += (sender, e) =>
			{
				OnDisappearingAsync();
			};
        }

        /// <summary>
        /// Once the page has disappeared, its Appearing handler is removed, so showing the page
        /// again does not reload operations. The Disappearing lambda itself stays attached.
        /// </summary>
        private void OnDisappearingAsync()
        {
            Page.Appearing -= mAppearing;
        }

        /// <summary>
        /// The order matters: page translations must be in place before GetOperations indexes them.
        /// The loader is hidden only after the lists are built.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTabbedMainMenu();
            await LoadTranslationsAsync();
            await GetOperations();
            await HideLoaderAsync();

            // Il y a un glitch sur la safe area en bas de page de l'écran dans les opérations sur iOS depuis que le tabbedMenu revient
            // On rajoute une ligne qui pousse le contenu pour voir le glitch.
            if(GridContent != null && DeviceInfo.Platform == DevicePlatform.iOS)
                GridContent.RowDefinitions.Add(new RowDefinition(1));
        }

        /// <summary>
        /// The sort commands expect the group header as their parameter and cast it. Any other
        /// parameter type throws InvalidCastException.
        /// </summary>
        private void SetCommands()
		{
            SortByDateCommand = new Command((group) => ExecSort((VMLastOperationsHeader)group, "Date"));
            SortByAmountCommand = new Command((group) => ExecSort((VMLastOperationsHeader)group, "Amount"));
            SortByDebitCommand = new Command((group) => ExecSort((VMLastOperationsHeader)group, "Debit"));
            ContractPickerCommand = new Command(() => OnSelectedContractChanged());
            PickerControlCommand = new Command(() => showPickerControl());
            OpenTCCCommand = new Command(async () => await ShowTCCPage());
		}

        /// <summary>
        /// Loads the main menu translations and builds the main menu view model from them, with the
        /// Other menu type.
        /// </summary>
        private async Task LoadTabbedMainMenu()
		{
			TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
			VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
		}

        /// <summary>
        /// The IsBusy check keeps a second tap from starting a parallel request, and it also blocks
        /// the call while operations are still loading. On success there are three outcomes: zero
        /// choices shows an error popup, one choice opens the offer page directly, and more than
        /// one opens contract selection. A success with a null ContractChoices matches neither
        /// count test, so it falls through to contract selection with a null list.
        /// </summary>
        private async Task ShowTCCPage()
        {
            if(!IsBusy)
            {
                IsBusy = true;
            }
            else
                return;

            await ShowLoaderAsync();

            var contractChoiceServices = App.CurrentApp.Handler.MauiContext.Services.GetService<IContractChoiceService>();
            var contractChoiceRes = await contractChoiceServices.GetContractChoiceAsync(new GetContractChoiceRequest() { Process = "tcc" });
            await HideLoaderAsync();
            
            await contractChoiceRes.ProcessUnsuccessfulResponseAsync(mNavigation);

            // When the header is missing or not a success, nothing is shown here apart from what
            // ProcessUnsuccessfulResponseAsync does. Only IsBusy is reset.
            if (contractChoiceRes?.Header != null && contractChoiceRes.Header.IsSuccess)
            {
                if (contractChoiceRes.ContractChoices?.Count == 0)
                {
                    var translationsErrorPopup = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ErrorPopup");
                    var translationsGlobal = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");

                    // The popup has a single button, labelled with the upper-cased global OK text.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation, new VMConfirmDialog(
                        translationsErrorPopup["ErrorPopup_Title"],
                        translationsErrorPopup["ErrorPopup_MainText"],
                        translationsGlobal["OKButton"].ToUpper(),
                        "",
                        null,
                        "",
                        260,
                        16,
                        "8a000000",
                        ""));
                }
                else if (contractChoiceRes.ContractChoices?.Count == 1)
                {
                    // The session's current contract is set before the push. Any missing link in
                    // the null-conditional chain passes null to the page instead of throwing.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contractChoiceRes?.ContractChoices?.FirstOrDefault()?.Contract;
                    await mNavigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC.Advantages(contractChoiceRes.ContractChoices?.FirstOrDefault()?.RevolvingAccount?.TransfertComptantCreditOffer, contractChoiceRes?.ContractChoices?.FirstOrDefault()?.RevolvingAccount?.Links?.Find(x => x.Rel == "self")?.Guid));
                }
                else
                {
                    await mNavigation.PushAsync(new ChooseContract(contractChoiceRes.ContractChoices, "tcc"));
                }
            }

            IsBusy = false;
        }

        /// <summary>
        /// Fills Translations, which GetOperations and FilterContract index directly.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LastOperations");
        }

        /// <summary>
        /// Sorts the list currently shown, which may already be filtered, after asking the header
        /// to update its sort state for sortBy. sortBy must be "Date", "Amount" or "Debit"; these
        /// are the only cases that set sortedBlocks. A date sort breaks ties by ascending amount,
        /// then ascending debit.
        /// </summary>
        public void ExecSort(VMLastOperationsHeader group, string sortBy)
        {
            group.SortingHeaders.SortBy(sortBy);

            List<VMLastOperationsBlock> sortedBlocks = null;

            switch (sortBy)
            {
                case "Date":
                    // The direction comes from the header's state, read after SortBy has updated
                    // it.
                    if (group.SortingHeaders.Headers[sortBy].IsDescending)
                        sortedBlocks = LastOperationsBlock.OrderByDescending(x => x.Date).ThenBy(x => x.AmountValue).ThenBy(x => x.DebitValue).ToList();
                    else
                        sortedBlocks = LastOperationsBlock.OrderBy(x => x.Date).ThenBy(x => x.AmountValue).ThenBy(x => x.DebitValue).ToList();
                break;

                case "Amount":
                    if (group.SortingHeaders.Headers[sortBy].IsDescending)
                        sortedBlocks = LastOperationsBlock.OrderByDescending(x => x.AmountValue).ToList();
                    else
                        sortedBlocks = LastOperationsBlock.OrderBy(x => x.AmountValue).ToList();
                break;

                case "Debit":
                    if (group.SortingHeaders.Headers[sortBy].IsDescending)
                        sortedBlocks = LastOperationsBlock.OrderByDescending(x => x.DebitValue).ToList();
                    else
                        sortedBlocks = LastOperationsBlock.OrderBy(x => x.DebitValue).ToList();
                break;
            }

            // An empty list is left as it is, with no flag changes.
            if (sortedBlocks.Count() <= 0)
                return;

            int lastIndex = sortedBlocks.Count() - 1;

            // All flags are cleared before the last one is set, because the item that was last may
            // have moved. With three blocks, lastIndex is 2.
            foreach (var block in sortedBlocks)
            {
                block.IsLastItem = false;
            }

            sortedBlocks[lastIndex].IsLastItem = true;

            // A new collection replaces the bound list, and mListOfLastOperationsFull keeps its
            // load order.
            LastOperationsBlock = new ObservableCollection<VMLastOperationsBlock>(sortedBlocks);
        }

        ////////////////////////////////
        /// * VARIABLES
        ////////////////////////////////
        #region Variables

        public ObservableCollection<string> ContractNames
        {
            get => mContractNames;
            set => SetPropertyValue(ref mContractNames, value);
        }

        public string SelectedContract
        {
            get => mSelectedContract;
            set => SetProperty(ref mSelectedContract, value);
        }

        public bool IsBankStatementVisible
        {
            get => mIsBankStatementVisible;
            set => SetProperty(ref mIsBankStatementVisible, value);
        }

        public bool IsNoBankStatementMessageVisible
        {
            get => mIsNoBankStatementMessageVisible;
            set => SetProperty(ref mIsNoBankStatementMessageVisible, value);
        }

        public VMTabbedMenu VMTabbedMenu
        {
            get => mVMTabbedMenu;
            set => SetProperty(ref mVMTabbedMenu, value);
        }

        public Dictionary<string, string> TabbedMenuTranslations
        {
            get => mTabbedMenuTranslations;
            set => SetProperty(ref mTabbedMenuTranslations, value);
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public bool ContractHasNoTransaction
        {
            get => mContractHasNoTransaction;
            set => SetProperty(ref mContractHasNoTransaction, value);
        }

        public Dictionary<string, string> ContractList
        {
            get => mContractList;
            set => SetProperty(ref mContractList, value);
        }

        public ObservableCollection<Grouping<VMLastOperationsHeader, VMLastOperationsBlock>> StatementBlocks
        {
            get => mStatementBlocks;
            set => SetProperty(ref mStatementBlocks, value);
        }

        public VMLastOperationsHeader LastOperationsHeader
        {
            get => mLastOperationsHeader;
            set => SetProperty(ref mLastOperationsHeader, value);
        }

        /// <summary>
        /// The list on screen. Filtering and sorting replace it with a new collection instead of
        /// changing it in place.
        /// </summary>
        public ObservableCollection<VMLastOperationsBlock> LastOperationsBlock
        {
            get => mLastOperationsBlocks;
            set => SetPropertyValue(ref mLastOperationsBlocks, value);
        }

        public bool IsMultiContracts
        {
            get => mIsMultiContract;
            set => SetProperty(ref mIsMultiContract, value);
        }

        public bool IsAssociatedCardVIsible
        {
            get => mIsAssociatedCardVIsible;
            set => SetProperty(ref mIsAssociatedCardVIsible, value);
        }

        public bool ShowTCCSection
        {
            get => mShowTCCSection;
            set => SetProperty(ref mShowTCCSection, value);
        }

        public List<VMAssociatedCard> VMAssociatedCards
        {
            get => mVMAssociatedCards;
            set => SetProperty(ref mVMAssociatedCards, value);
        }

        public Grid GridContent
        {
            get => mGridContent;
            set => SetProperty(ref mGridContent, value);
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get => mTabbedMainMenuTranslations;
            set => SetProperty(ref mTabbedMainMenuTranslations, value);
        }

        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get => mVMTabbedMainMenu;
            set => SetProperty(ref mVMTabbedMainMenu, value);
        }
        #endregion

        ////////////////////////////////
        /// * COMMANDS
        ////////////////////////////////
        #region Commands
        public ICommand SortByDateCommand { get; set; }
        public ICommand SortByAmountCommand { get; set; }
        public ICommand SortByDebitCommand { get; set; }
        public ICommand ContractPickerCommand { get; set; }
        public ICommand PickerControlCommand { get; set; }
        public ICommand OpenTCCCommand { get; set; }
        #endregion
    }

    #region Other Classes

    /// <summary>
    /// Holds the sort state for one group. Every new instance starts with Date active and
    /// descending, and with Amount and Debit inactive but also set to descending.
    /// </summary>
    public class VMLastOperationsHeader : BaseViewModel
    {
        public VMLastOperationsHeader() : base()
        {
            SortingHeaders = new VMOrderByHeaders {
                Headers = new Dictionary<string, VMOrderByHeader> {
                    {"Date", new VMOrderByHeader() { IsActive = true, IsDescending = true } },
                    {"Amount", new VMOrderByHeader() { IsActive = false, IsDescending = true } },
                    {"Debit", new VMOrderByHeader() { IsActive = false, IsDescending = true } }
                }
            };
        }

        /// <summary>
        /// Keyed by the same "Date", "Amount" and "Debit" names that ExecSort passes in and reads
        /// back.
        /// </summary>
        public VMOrderByHeaders SortingHeaders { get; set; }
    }
    #endregion
}
