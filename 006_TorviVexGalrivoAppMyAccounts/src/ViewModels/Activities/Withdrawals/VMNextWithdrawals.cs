using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.NextWithdrawals;
using MesComptes.ViewModels.Shared.TabbedMenus;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Sort;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.Withdrawals
{
    /// <summary>
    /// ViewModel of NextWithdrawals page.
    /// </summary>
    public class VMNextWithdrawals : PageViewModel
    {
        /// <summary>
        /// Event handler for when page appear.
        /// </summary>
        private EventHandler mAppearing;

        /// <summary>
        /// Tabbed menu binded used to manage tabbed menu in XAML.
        /// </summary>
        private VMTabbedMenu mVMTabbedMenu;

        /// <summary>
        /// Translations dictionary for tabbed menu used to associate binded value with its correct translation.
        /// </summary>
        private Dictionary<string, string> mTabbedMenuTranslations;

        /// <summary>
        /// Translations dictionary to associate binded value with its correct translation.
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Dictionary with the contract basic info for the transactions.
        /// </summary>
        private Dictionary<string, string> mContractList;

        /// <summary>
        /// Collection with the next withdrawal information
        /// </summary>
        private ObservableCollection<VMNextWithdrawalsBlock> mNextWithdrawalsBlock;

        /// <summary>
        /// Header of the next withdrawal information
        /// </summary>
        private VMNextWithdrawalsHeader mNextWithdrawalsHeader;

        /// <summary>
        /// Checks if next withdrawal is not null and have a content
        /// </summary>
        private bool mHasNoWithdrawals;

        /// <summary>
        /// Checks if the associated card is visible and contains withdrawals
        /// </summary>
        private bool mIsAssociatedCardVIsible;

        /// <summary>
        /// Checks if the contract have no transaction
        /// </summary>
        private bool mContractHasNoTransaction;

        /// <summary>
        /// Translations dictionary for tabbed menu used to associate binded value with its correct translation.
        /// </summary>
        private Dictionary<string, string> mTabbedMainMenuTranslations;

        /// <summary>
        /// Tabbed menu binded used to manage tabbed menu in XAML.
        /// </summary>
        private VMTabbedMainMenu mVMTabbedMainMenu;

        /// <summary>
        /// Constructor of the next withdrawals viewmodel class.
        /// </summary>
        /// <param name="navigation">The navigation used by the page.</param>
        /// <param name="page">The page associated to this viewmodel.</param>
        /// <param name="titleBarInfo">The title bar information of the page.</param>
        public VMNextWithdrawals(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
                : base(navigation, page, titleBarInfo)
        {
            // Starts busy so the view shows its loading state until the first load on appearing
            // clears the flag; both exits of GetWithdrawals set it back to false.
            IsBusy = true;
            // Handlers are wired here, but no data is fetched in the constructor; the
            // translations, the menu and the withdrawals all load on the first Appearing.
            SetEventHandlers(page);
            SetCommands();
        }

        /// <summary>
        /// Gets the data of withdrawal information
        /// </summary>
        private async Task GetWithdrawals()
        {
            // Replaced before the service call so the sort headers reset to the date column,
            // descending, each time the page appears.
            NextWithdrawalsHeader = new VMNextWithdrawalsHeader();

            // Llama al servicio que devuelve las transacciones
            GetNextWithdrawalsResponse withdrawalResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<INextWithdrawalsService>().GetNextWithdrawals(new GetNextWithdrawalsRequest());

            // Gestiona la response (este método se encarga de redirigir a la página correspondiente según el tipo de error que sea en caso de existir.
            await ResponseHelper.ProcessResponseAsync(withdrawalResponse, Navigation, "", "");

            // Both collections are reset before the empty check, so a failed or empty response
            // still leaves the list empty rather than null for the bindings.
            ContractList = new Dictionary<string, string>();
            NextWithdrawalsBlock = new ObservableCollection<VMNextWithdrawalsBlock>();

            // A missing response, a missing list or header, a header that is not successful, or
            // zero items all show the "no withdrawals" message. Error navigation has already been
            // handled by ProcessResponseAsync above.
            if (withdrawalResponse == null || withdrawalResponse.Withdrawals == null || withdrawalResponse.Header == null || withdrawalResponse.Header.IsSuccess == false || withdrawalResponse.Withdrawals.Count == 0)
            {
                HasNoWithdrawals = true;
                IsBusy = false;
                return;
            }

            foreach (Withdrawal withdrawal in withdrawalResponse.Withdrawals)
            {
                // Each block receives the page translations, so LoadTranslationsAsync has to
                // finish before this loop runs.
                VMNextWithdrawalsBlock nextWithdrawalsBlock = new VMNextWithdrawalsBlock(Translations);

                // The amount uses a fixed fr-FR format whatever the device culture, so 1234.5
                // becomes "1 234,50" followed by the currency symbol.
                nextWithdrawalsBlock.WithdrawalAmount = $"{withdrawal.TotalAmount.ToString("N2", new System.Globalization.CultureInfo("fr-FR"))} {withdrawal.CurrencySymbol}";

                // The raw number is kept separately because sorting by amount compares this value
                // and not the formatted text.
                nextWithdrawalsBlock.WithdrawalValue = withdrawal.TotalAmount;

                nextWithdrawalsBlock.DisplayableLabel = withdrawal.DisplayableLabel;

                nextWithdrawalsBlock.Date = withdrawal.InstallmentDate;

                // A null OpeningDate gives an empty date in the product label instead of throwing.
                // The second part fills in installment number and total, for example 3 and 12.
                nextWithdrawalsBlock.Block = $"{string.Format(Translations["NextWithdrawals_Product_ConcatV2"], withdrawal.OpeningDate?.ToString("dd/MM/yyyy"))} - {string.Format(Translations["NextWithdrawals_Product_InstallmentLabel"], withdrawal.InstallmentNo, withdrawal.TotalInstallments)}";

                // Without an image URL, the local icon and its size are chosen from the contract
                // type code.
                if (string.IsNullOrWhiteSpace(withdrawal.CardImageUrl))
                {
                    switch (withdrawal.ContractTypeCode)
                    {
                        case "RCP":
                            nextWithdrawalsBlock.CardImage = "picto_grn_card";
                            nextWithdrawalsBlock.CardWidth = 40;
                            nextWithdrawalsBlock.CardHeight = 25;
                            break;
                        case "RCD":
                            nextWithdrawalsBlock.CardImage = "picto_grn_prod_rcd";
                            nextWithdrawalsBlock.CardWidth = 40;
                            nextWithdrawalsBlock.CardHeight = 25;
                            break;
                        case "PP":
                            nextWithdrawalsBlock.CardImage = "picto_grn_prod_sm_pp";
                            nextWithdrawalsBlock.CardWidth = 24;
                            nextWithdrawalsBlock.CardHeight = 31;
                            break;
                        case "GMP":
                            nextWithdrawalsBlock.CardImage = "picto_grn_prod_gmp";
                            nextWithdrawalsBlock.CardWidth = 32;
                            nextWithdrawalsBlock.CardHeight = 30;
                            break;
                        case "FP":
                            // FP and FIN icon names end with the initial duration, so each
                            // duration needs a matching image resource.
                            nextWithdrawalsBlock.CardImage = "picto_grn_prod_fp_" + withdrawal.InitialDuration;
                            nextWithdrawalsBlock.CardWidth = 34;
                            nextWithdrawalsBlock.CardHeight = 34;
                            break;
                        case "FIN":
                            nextWithdrawalsBlock.CardImage = "picto_grn_prod_fin_" + withdrawal.InitialDuration;
                            nextWithdrawalsBlock.CardWidth = 34;
                            nextWithdrawalsBlock.CardHeight = 34;
                            break;
                        // Unknown contract type codes fall back to a generic product icon at the
                        // 40x25 card size.
                        default:
                            nextWithdrawalsBlock.CardImage = "picto_grn_prod_rcp";
                            nextWithdrawalsBlock.CardWidth = 40;
                            nextWithdrawalsBlock.CardHeight = 25;
                            break;
                    }
                }
                else
                {
                    // Non-SVG URLs are given to the image source directly; SVGs are converted
                    // first.
                    ImageSource imageSource = withdrawal.CardImageUrl;
                    if (withdrawal.CardImageUrl.EndsWith(".svg"))
                    {
                        imageSource = ImageHelper.ConvertSvgToImageSource(withdrawal.CardImageUrl, "brightOlive");
                        // If the SVG conversion returns null, a fixed contract icon from the
                        // repository path is used, so the row always has an image.
                        if (imageSource == null)
                        {
                            imageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.RepositoryPath + "images/contracts/picto_rcp.svg";
                        }

                    }
                    nextWithdrawalsBlock.CardImage = imageSource;
                    nextWithdrawalsBlock.CardWidth = 40;
                    nextWithdrawalsBlock.CardHeight = 25;
                }

                NextWithdrawalsBlock.Add(nextWithdrawalsBlock);
            }

            // Only the final row is flagged, so the view can style the end of the list
            // differently.
            if (NextWithdrawalsBlock.Count > 0)
            {
                NextWithdrawalsBlock.LastOrDefault().IsLastItem = true;
            }

            // This builds a second fresh header with the same default sort state as the one
            // created at the start of the method.
            VMNextWithdrawalsHeader vMNextWithdrawals = new VMNextWithdrawalsHeader();

            NextWithdrawalsHeader = vMNextWithdrawals;
            IsBusy = false;
        }

        /// <summary>
        /// Method to assign event handlers to the page info
        /// </summary>
        /// <param name="page">The associated page</param>
        private void SetEventHandlers(Page page)
        {
            // En cuanto la página ha aparecido
            mAppearing = async (object sender, EventArgs e) => await OnAppearingAsync();
            // The handler is kept in a field so OnDisappearingAsync can detach this same delegate.
            page.Appearing += mAppearing;

            // En cuanto la página desaparezca
            page.Disappearing += (object sender, EventArgs e) => OnDisappearingAsync();
        }

        /// <summary>
        /// Method executed when disappearing.
        /// </summary>
        private void OnDisappearingAsync()
        {
            // Dejamos de escuchar el evento
            Page.Appearing -= mAppearing;
        }

        /// <summary>
        /// Method executed when appearing.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // The order matters: the menu, then the translations, then the withdrawals, because
            // GetWithdrawals reads the Translations dictionary.
            await ShowLoaderAsync();

            await LoadTabbedMainMenu();
            await LoadTranslationsAsync();
            await GetWithdrawals();

            await HideLoaderAsync();
        }

        private void SetCommands()
        {
            // The command parameter has to be the VMNextWithdrawalsHeader; any other type fails at
            // the cast.
            SortByDateCommand = new Command(group => ExecSort((VMNextWithdrawalsHeader)group, "Date"));
            SortByWithdrawalsCommand = new Command(group => ExecSort((VMNextWithdrawalsHeader)group, "Withdrawals"));
        }

        /// <summary>
        /// Method to load texts on the page depending on language.
        /// </summary>
        /// <returns></returns>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("NextWithdrawals");
        }

        /// <summary>
        /// Method to load the tabbed main menu.
        /// </summary>
        /// <returns></returns>
        private async Task LoadTabbedMainMenu()
        {
            TabbedMainMenuTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
        }

        /// <summary>
        /// Method to sort the next withdrawals
        /// </summary>
        /// <param name="group">The headers and its properties</param>
        /// <param name="sortBy">The name of the header clicked</param>
        public void ExecSort(VMNextWithdrawalsHeader group, string sortBy)
        {
            // The header state is updated first because the IsDescending read below decides the
            // direction.
            group.SortingHeaders.SortBy(sortBy);
            List<VMNextWithdrawalsBlock> orderedTransactions = null;

            switch (sortBy)
            {
                case "Date":
                    // Rows with the same date keep ascending amount order, whichever direction the
                    // dates go.
                    if (group.SortingHeaders.Headers[sortBy].IsDescending)
                        orderedTransactions = NextWithdrawalsBlock.OrderByDescending(x => x.Date).ThenBy(x => x.WithdrawalValue).ToList();
                    else
                        orderedTransactions = NextWithdrawalsBlock.OrderBy(x => x.Date).ThenBy(x => x.WithdrawalValue).ToList();
                    break;
                case "Withdrawals":
                    if (group.SortingHeaders.Headers[sortBy].IsDescending)
                        orderedTransactions = NextWithdrawalsBlock.OrderByDescending(x => x.WithdrawalValue).ToList();
                    else
                        orderedTransactions = NextWithdrawalsBlock.OrderBy(x => x.WithdrawalValue).ToList();
                    break;
            }

            // Assumes sortBy is "Date" or "Withdrawals"; any other key leaves orderedTransactions
            // null.
            int last = orderedTransactions.Count() - 1;
            // The last-item flag is cleared on every row and then set only on the new last row, so
            // exactly one row keeps it after reordering.
            foreach (VMNextWithdrawalsBlock vmTransaction in orderedTransactions)
            {
                vmTransaction.IsLastItem = false;
            }
            if (last >= 0)
                orderedTransactions[last].IsLastItem = true;

            // A new collection is assigned instead of moving items in place, so the list binding
            // gets one property change.
            NextWithdrawalsBlock = new ObservableCollection<VMNextWithdrawalsBlock>(orderedTransactions);
        }

        /// <summary>
        /// Tabbed menu binded used to manage tabbed menu in XAML.
        /// </summary>
        public VMTabbedMenu VMTabbedMenu
        {
            get { return mVMTabbedMenu; }
            set { SetProperty(ref mVMTabbedMenu, value); }
        }

        /// <summary>
        /// Translations dictionary for tabbed menu used to associate binded value with its correct translation.
        /// </summary>
        public Dictionary<string, string> TabbedMenuTranslations
        {
            get { return mTabbedMenuTranslations; }
            set { SetProperty(ref mTabbedMenuTranslations, value); }
        }

        /// <summary>
        /// Translations dictionary to associate binded value with its correct translation.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Checks if the contract have no transaction
        /// </summary>
        public bool ContractHasNoTransaction
        {
            get { return mContractHasNoTransaction; }
            set { SetProperty(ref mContractHasNoTransaction, value); }
        }

        /// <summary>
        /// Dictionary with the contract basic info for the transactions.
        /// </summary>
        public Dictionary<string, string> ContractList
        {
            get { return mContractList; }
            set { SetProperty(ref mContractList, value); }
        }

        /// <summary>
        /// Header of the next withdrawal information
        /// </summary>
        public VMNextWithdrawalsHeader NextWithdrawalsHeader
        {
            get { return mNextWithdrawalsHeader; }
            set { SetProperty(ref mNextWithdrawalsHeader, value); }
        }

        /// <summary>
        /// Collection with the next withdrawal information
        /// </summary>
        public ObservableCollection<VMNextWithdrawalsBlock> NextWithdrawalsBlock
        {
            get { return mNextWithdrawalsBlock; }
            set { SetProperty(ref mNextWithdrawalsBlock, value); }
        }

        /// <summary>
        /// Checks if next withdrawal is not null and have a content
        /// </summary>
        public bool HasNoWithdrawals
        {
            get { return mHasNoWithdrawals; }
            set { SetProperty(ref mHasNoWithdrawals, value); }
        }

        /// <summary>
        /// Checks if the associated card is visible and contains withdrawals
        /// </summary>
        public bool IsAssociatedCardVIsible
        {
            get { return mIsAssociatedCardVIsible; }
            set { SetProperty(ref mIsAssociatedCardVIsible, value); }
        }

        /// <summary>
        /// Translations dictionary for tabbed menu used to associate binded value with its correct translation.
        /// </summary>
        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get { return mTabbedMainMenuTranslations; }
            set { SetProperty(ref mTabbedMainMenuTranslations, value); }
        }

        /// <summary>
        /// Tabbed menu binded used to manage tabbed menu in XAML.
        /// </summary>
        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get { return mVMTabbedMainMenu; }
            set { SetProperty(ref mVMTabbedMainMenu, value); }
        }

        /// <summary>
        /// Contains the internal command that is the method that has to be executed when sort by transaction date.
        /// </summary>
        public System.Windows.Input.ICommand SortByDateCommand { get; set; }

        /// <summary>
        /// Contains the internal command that is the method that has to be executed when sort by withdrawal amount.
        /// </summary>
        public System.Windows.Input.ICommand SortByWithdrawalsCommand { get; set; }
    }

    public class VMNextWithdrawalsHeader : BaseViewModel
    {
        #region Constructor
        /// <summary>
        /// Inicializa una nueva instancia de la cabecera de los próximos retiros.
        /// </summary>
        public VMNextWithdrawalsHeader()
        {
            // Dates start as the active column, sorted descending. Both keys must match the sortBy
            // strings used in ExecSort.
            SortingHeaders = new VMOrderByHeaders
            {
                Headers = new Dictionary<string, VMOrderByHeader>
                {
                    { "Date", new VMOrderByHeader() { IsActive = true, IsDescending = true } },
                    { "Withdrawals", new VMOrderByHeader() { IsActive = false, IsDescending = true } }
                }
            };
        }
        #endregion

        /// <summary>
        /// Vista de filtros de ordenación
        /// </summary>
        public VMOrderByHeaders SortingHeaders { get; set; }

    }
}
