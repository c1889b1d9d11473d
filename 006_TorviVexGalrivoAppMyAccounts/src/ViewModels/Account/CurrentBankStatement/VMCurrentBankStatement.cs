/*
 * Loads a contract's current bank statement and exposes it as groups that each pair a block header
 * with one transaction block, and lets each group's transactions be re-sorted. The constructor
 * records the contract as the session's current contract, sends analytics tags, hooks the page's
 * Appearing and Disappearing events and creates the sort commands. On Appearing, a loader is
 * shown, translations are loaded (building a tabbed menu when none was supplied), the statement is
 * fetched and turned into groups, and the loader is hidden. ExecSort reorders one group's
 * transactions on request and moves the last-item flag to the new final row.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CurrentBankStatement
{
    /// <summary>
    /// Page view model for the current statement; StatementBlocks holds the groups and the two
    /// visibility flags choose between the statement and the empty message.
    /// </summary>
    public class VMCurrentBankStatement : PageViewModel
    {
        /// <summary>
        /// The contract whose links decide which statement, cash account and revolving account
        /// requests are made.
        /// </summary>
        private Contract mContract;
        private bool mIsBankStatementVisible;
        private bool mIsNoBankStatementMessageVisible;
        /// <summary>
        /// Kept in a field so OnDisappearingAsync can remove this exact delegate; the Disappearing
        /// lambda is never stored and stays attached.
        /// </summary>
        private EventHandler mAppearing;
        private IContractsService mContractService;
        private VMTabbedMenu mVMTabbedMenu;
        private Dictionary<string, string> mTabbedMenuTranslations;
        private Dictionary<string, string> mTranslations;
        /// <summary>
        /// Each group holds exactly one block, which ExecSort relies on when it reads Items[0].
        /// </summary>
        private ObservableCollection<Grouping<VMBankStatementHeader, VMBankStatementBlock>> mStatementBlocks;

        /// <summary>
        /// Runs the other constructor first, then marks the Operations tab as selected. A null
        /// tabbedMenu leaves VMTabbedMenu null, so LoadTranslationsAsync builds one later.
        /// </summary>
        public VMCurrentBankStatement(INavigation navigation, Page page, Contract contract, VMTabbedMenu tabbedMenu, TitleBarDTO titleBarInfo)
            : this(navigation, page, contract, titleBarInfo)
        {
            if (tabbedMenu != null)
                tabbedMenu.SelectedPageType = TabbedPageType.Operations;

            VMTabbedMenu = tabbedMenu;
        }

        public VMCurrentBankStatement(INavigation navigation, Page page, Contract contract, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mContract = contract;
            // Stores the contract as the session's current contract before anything else reads it.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract = contract;

            SetTags();
            SetEventHandlers(page);
            SetCommands();

            // Neither the statement nor the empty message shows until GetCurrentBankStatement
            // decides which applies.
            IsBankStatementVisible = false;
            IsNoBankStatementMessageVisible = false;
        }

        private void SetTags()
        {
            // The event is named after this type's full name and carries the contract's two tag
            // values, which are also passed to the page tagging below.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "TypeCode", mContract.GetEnseigneTag() },
                { "StatusCode", mContract.GetEtateCompteTag() }
            });
            SetPageTagging(ATInternetTags.GESTION_COMPTE_OPÉRATIONS, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag());
        }

        private void SetEventHandlers(Page page)
        {
            // An async lambda assigned to an EventHandler returns void, so the page does not wait
            // for the load to finish.
            mAppearing = async (object sender, EventArgs e) =>
            {
                await OnAppearingAsync();
            };

            page.Appearing += mAppearing;
            page.Disappearing += (object sender, EventArgs e) =>
            {
                OnDisappearingAsync();
            };
        }

        private void OnDisappearingAsync()
        {
            // Once this runs, later Appearing events no longer start a reload.
            Page.Appearing -= mAppearing;
        }

        /// <summary>
        /// Translations must load before the fetch, because GetCurrentBankStatement reads block
        /// headers from Translations.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await GetCurrentBankStatement();
            await HideLoaderAsync();
        }

        private void SetCommands()
        {
            // Each command expects its parameter to be a group; a parameter of any other type
            // fails the cast and throws.
            SortByDateCommand = new Command((group) => ExecSort((Grouping<VMBankStatementHeader, VMBankStatementBlock>)group, "Date"));
            SortByAmountCommand = new Command((group) => ExecSort((Grouping<VMBankStatementHeader, VMBankStatementBlock>)group, "Amount"));
            SortByDebitCommand = new Command((group) => ExecSort((Grouping<VMBankStatementHeader, VMBankStatementBlock>)group, "Debit"));
        }

        private async Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            // Only when no menu was passed in are the tabbed menu translations fetched and a menu
            // built for the Operations tab.
            if (VMTabbedMenu == null)
            {
                TabbedMenuTranslations = await translationService.GetPageTranslationsDictionaryAsync("AccountTabbedMenu");
                VMTabbedMenu = new VMTabbedMenu(Navigation, mContract, TabbedPageType.Operations, TabbedMenuTranslations);
            }
            Translations = await translationService.GetPageTranslationsDictionaryAsync("CurrentStatement");
        }

        /// <summary>
        /// Fetches the statement only if the contract has a "current_bank_statement" link, then
        /// sets exactly one outcome: grouped blocks with IsBankStatementVisible, or
        /// IsNoBankStatementMessageVisible.
        /// </summary>
        public async Task GetCurrentBankStatement()
        {
            mContractService = App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>();
            var currentBankStatementLink = mContract.Links.Where(l => l.Rel == "current_bank_statement").FirstOrDefault();
            GetCurrentBankStatementResponse currentBankStatement = null;

            if (currentBankStatementLink != null)
            {
                // The cash account guid is optional and is sent as null when the contract has no
                // "cash_account" link.
                var cashAccountGuid = mContract.Links?.FirstOrDefault(l => l.Rel == "cash_account")?.Guid;

                currentBankStatement = await mContractService.GetCurrentBankStatementAsync(new GetCurrentBankStatementRequest
                {
                    Guid = currentBankStatementLink.Guid,
                    Href = currentBankStatementLink.Href,
                    CashAccountGuid = cashAccountGuid
                });

                await ResponseHelper.ProcessResponseAsync(currentBankStatement, Navigation);
            }

            // Cases: no statement link enters this branch with a null response and so shows the
            // empty message; a link with a successful response builds groups; a link with a null
            // or failed response goes to the final else.
            if (currentBankStatementLink == null || (currentBankStatement != null && currentBankStatement.Header.IsSuccess))
            {
                // A successful statement with no blocks, or a null block list, also shows the
                // empty message.
                if (currentBankStatement?.BankStatement != null
                    && currentBankStatement.BankStatement.BankStatementBlocks?.Count > 0)
                {
                    IsBankStatementVisible = true;

                    var tempGroups = new ObservableCollection<Grouping<VMBankStatementHeader, VMBankStatementBlock>>();
                    foreach (var block in currentBankStatement.BankStatement.BankStatementBlocks)
                    {
                        // The key comes from the block code's enum name, so NewCashPayments reads
                        // "CurrentStatement_Label_NewCashPayments"; a missing key throws
                        // KeyNotFoundException.
                        var header = Translations[$"CurrentStatement_Label_{block.BlockCode.ToString()}"];

                        // Rows are newest first. A transaction carries either a credit or a debit:
                        // with no DebitAmount, Amount is formatted in fr-FR with two decimals and
                        // DebitValue is 0; otherwise Amount is empty and AmountValue is 0. For
                        // example, 1234.5 displays as 1 234,50 followed by the contract's currency
                        // symbol.
                        var transactions = block.FinancialTransactions.OrderByDescending(t => t.Date)
                            .Select(t => new VMTransaction
                            {
                                AmountValue = t.DebitAmount == null ? t.Amount : 0,
                                Amount = t.DebitAmount == null ? t.Amount.ToString("N2", new CultureInfo("fr-FR")) + " " + mContract.CurrencySymbol : "",
                                DebitValue = t.DebitAmount ?? 0,
                                DebitAmount = t.DebitAmount == null ? "" : t.DebitAmount.Value.ToString("N2", new CultureInfo("fr-FR")) + " " + mContract.CurrencySymbol,
                                Date = t.Date,
                                DisplayableLabel = t.DisplayableLabel,
                            }).ToList();
                        // Only the final row is flagged; an empty block has no flagged row.
                        if (transactions.Count > 0)
                            transactions.Last().IsLastItem = true;

                        switch (block.BlockCode)
                        {
                            // Cash payment blocks also load the revolving account. Without a
                            // "revolving_account" link the account is null, so the credit offer
                            // and account guid are passed as null and the simulator link stays
                            // hidden.
                            case RevolvingBankStatementBlockCode.NewCashPayments:
                            {
                                var revolvingAccountLink = mContract.Links.Where(l => l.Rel == "revolving_account").FirstOrDefault();
                                var revolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
                                var revolvingAccount = revolvingAccountLink == null ? null : (await revolvingAccountService.GetRevolvingAccountAsync(new GetRevolvingAccountRequest { Guid = revolvingAccountLink.Guid, Href = revolvingAccountLink.Href }))?.RevolvingAccount;

                                // This block takes IsDebitAmountHidden, while the default block
                                // takes IsAmountHidden instead.
                                var vm = new VMCashPaymentBlock(Navigation, Translations, revolvingAccount?.TransfertComptantCreditOffer, revolvingAccount?.Links?.Find(x => x.Rel == "self")?.Guid)
                                {
                                    IsSimulatorLinkVisible = revolvingAccount?.TransfertComptantCreditOffer != null ? true : false,
                                    Transactions = new ObservableRangeCollection<VMTransaction>(transactions),
                                    IsDebitAmountHidden = block.IsDebitAmountHidden
                                };

                                tempGroups.Add(new Grouping<VMBankStatementHeader, VMBankStatementBlock>(
                                    new VMBankStatementHeader(header, block.BlockCode.ToString()),
                                    new List<VMBankStatementBlock> { vm }));
                            break;
                            }
                            default:
                            {
                                tempGroups.Add(new Grouping<VMBankStatementHeader, VMBankStatementBlock>(
                                    new VMBankStatementHeader(header, block.BlockCode.ToString()),
                                    new List<VMBankStatementBlock>
                                    {
                                        new VMBankStatementBlock(Translations)
                                        {
                                            Transactions = new ObservableRangeCollection<VMTransaction>(transactions),
                                            IsAmountHidden = block.IsAmountHidden
                                        }
                                    }));
                                break;
                            }
                        }
                    }
                    // The groups are built first and then assigned on the main thread in one step,
                    // replacing any earlier StatementBlocks.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        StatementBlocks = tempGroups;
                    });
                }
                else
                {
                    // Reached when the statement succeeded but held no blocks.
                    IsNoBankStatementMessageVisible = true;
                }
            }
            else
            {
                // Reached when a statement link exists but the response was null or not
                // successful.
                IsNoBankStatementMessageVisible = true;
            }
        }

        /// <summary>
        /// SortBy first updates the header's sort state, then IsDescending is read back to choose
        /// the direction. Only "Date", "Amount" and "Debit" are handled, matching the three
        /// commands. A date sort breaks ties by AmountValue and then DebitValue, both ascending.
        /// </summary>
        public void ExecSort(Grouping<VMBankStatementHeader, VMBankStatementBlock> group, string sortBy)
        {
            group.Key.SortingHeaders.SortBy(sortBy);

            IOrderedEnumerable<VMTransaction> orderedList = null;
            switch (sortBy)
            {
                case "Date":
                {
                    if (group.Key.SortingHeaders.Headers[sortBy].IsDescending)
                    {
                        orderedList = group.Items[0].Transactions.OrderByDescending(i => i.Date)
                        .ThenBy(i => i.AmountValue)
                        .ThenBy(i => i.DebitValue);
                    }
                    else
                    {
                        orderedList = group.Items[0].Transactions.OrderBy(i => i.Date)
                            .ThenBy(i => i.AmountValue)
                            .ThenBy(i => i.DebitValue);
                    }
                    break;
                }
                case "Amount":
                {
                    if (group.Key.SortingHeaders.Headers[sortBy].IsDescending)
                    {
                        orderedList = group.Items[0].Transactions.OrderByDescending(i => i.AmountValue);
                    }
                    else
                    {
                        orderedList = group.Items[0].Transactions.OrderBy(i => i.AmountValue);
                    }
                    break;
                }
                case "Debit":
                {
                    if (group.Key.SortingHeaders.Headers[sortBy].IsDescending)
                    {
                        orderedList = group.Items[0].Transactions.OrderByDescending(i => i.DebitValue);
                    }
                    else
                    {
                        orderedList = group.Items[0].Transactions.OrderBy(i => i.DebitValue);
                    }
                    break;
                }
            }

            // Count enumerates the ordering once; Select is lazy and runs again when the new
            // collection is filled. It updates the same VMTransaction objects, so with three rows
            // lastIndex is 2, only the third row gets true, and the previous last row is cleared.
            var lastIndex = orderedList.Count() - 1;
            var list = orderedList.Select((t, i) =>
            {
                t.IsLastItem = (i == lastIndex);
                return t;
            });
            // The block gets a new collection rather than having its existing one reordered.
            group.Items[0].Transactions = new ObservableRangeCollection<VMTransaction>(list);
        }

        /// <summary>
        /// Each load sets at most one of this and IsNoBankStatementMessageVisible to true.
        /// </summary>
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

        /// <summary>
        /// Filled only when this view model had to build its own tabbed menu.
        /// </summary>
        public Dictionary<string, string> TabbedMenuTranslations
        {
            get => mTabbedMenuTranslations;
            set => SetProperty(ref mTabbedMenuTranslations, value);
        }

        /// <summary>
        /// Page translations used for block headers and passed on to every block view model.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Replaced as a whole on the main thread after each successful load.
        /// </summary>
        public ObservableCollection<Grouping<VMBankStatementHeader, VMBankStatementBlock>> StatementBlocks
        {
            get => mStatementBlocks;
            set => SetProperty(ref mStatementBlocks, value);
        }

        /// <summary>
        /// Set once in SetCommands; the command parameter is the group to sort.
        /// </summary>
        public ICommand SortByDateCommand { get; set; }
        public ICommand SortByAmountCommand { get; set; }
        public ICommand SortByDebitCommand { get; set; }
    }

    /// <summary>
    /// One statement row: the strings are for display, and the numeric values are used for sorting.
    /// For any row, one of AmountValue and DebitValue is 0.
    /// </summary>
    public class VMTransaction
    {
        public DateTime Date { get; set; }
        public string DisplayableLabel { get; set; }
        public string Amount { get; set; }
        public double AmountValue { get; set; }
        public string DebitAmount { get; set; }
        public double DebitValue { get; set; }

        /// <summary>
        /// Set on the final row both when loading and after every ExecSort.
        /// </summary>
        public bool IsLastItem { get; set; }
    }
}
