/*
 * Runs the bank statements page. When the page appears it shows a loader, loads the main-menu and
 * page translations, fetches every contract, then fetches the statement years of the first
 * contract and builds one year block per year. Choosing another contract makes FilterContract
 * fetch that contract's years and rebuild the blocks. IsBusy, set in the constructor, is a shared
 * guard: opening a year archive and downloading the latest PDF both return early while it is set.
 * The PDF download builds a URL from the configured API base path and the form-encoded header and
 * link, then passes it to a file helper with an Authorization header.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements;
using TorviVex.Galrivo.App.MyAccounts.Web.Activities.BankStatements;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using MesComptes.ViewModels.Shared.TabbedMenus;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.BankStatements;

public class VMBankStatements : PageViewModel
{
    /// <summary>
    /// Kept in a field so OnDisappearingAsync can detach this exact delegate; a new lambda with the
    /// same body would not match and would stay subscribed.
    /// </summary>
    private EventHandler mAppearing;
    /// <summary>
    /// Full response of all contracts, kept so ShowYearArchivePage can look up the selected
    /// Contract object by its guid.
    /// </summary>
    private GetAllBankStatementsResponse mBankStatementsRetrieved;
    /// <summary>
    /// Response of the contract whose years were last shown; ShowRecentBankStatementPDF reads its
    /// most recent statement's links.
    /// </summary>
    private GetContractBankStatementsResponse currentContractBankStatementResponse;

    Picker ContractsPicker;
    private INavigation mNavigation;
    private Dictionary<string, string> mTranslations;
    /// <summary>
    /// Maps a contract guid to its short label. Selection is tracked by label, so lookups go from
    /// value back to key, and two contracts with the same label resolve to the first one found.
    /// </summary>
    private Dictionary<string, string> mContractList = null;
    private ObservableCollection<VMBankStatementsYearsBlock> mBankStatementsYearsBlocks = null;
    private bool mIsMultiContract = false;
    private bool mHasNoBankStatements = false;
    private ObservableCollection<string> mContractNames = null;
    private string mSelectedContract = null;
    private string mMostRecentBankStatementDate = null;
    private string mMostRecentBankStatementTitle = null;
    private Dictionary<string, string> mTabbedMainMenuTranslations;
    private VMTabbedMainMenu mVMTabbedMainMenu;

    /// <summary>
    /// Starts busy so the year and PDF commands ignore taps until GetBankStatements has loaded and
    /// clears IsBusy.
    /// </summary>
    public VMBankStatements(INavigation navigation, Page page, Picker pickerControl, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;

        mNavigation = navigation;
        ContractsPicker = pickerControl;
        BankStatementsYearsBlocks = new ObservableCollection<VMBankStatementsYearsBlock>();

        SetEventHandlers(page);
        SetCommands();
    }

    //Commands
    public ICommand ContractPickerCommand { get; set; }
    public ICommand PickerControlCommand { get; set; }

    // Public Methods
    public void OnSelectedContractChanged()
    {
        FilterContract();
    }
    /// <summary>
    /// Resolves the guid by searching ContractList for the selected label, so SelectedContract must
    /// be one of the labels in ContractList for guid to be non-null.
    /// </summary>
    public async Task FilterContract()
    {

        string guid = ContractList.FirstOrDefault(x => x.Value.Equals(SelectedContract)).Key;
        GetContractBankStatementsResponse contractBankStatementResponse = await IPlatformApplication.Current.Services.GetService<IBankStatementsService>().GetContractBankStatementsAsync(new GetContractBankStatementsRequest() { Guid = guid.ToString() });
        await ResponseHelper.ProcessResponseAsync(contractBankStatementResponse, Navigation);

        // With no years, only the flag changes. The method returns before the year blocks, labels
        // or currentContractBankStatementResponse are touched.
        if (contractBankStatementResponse.StatementYears == null || contractBankStatementResponse.StatementYears.Count == 0)
        {
            HasNoBankStatements = true;
            return;
        }
        HasNoBankStatements = false;

        currentContractBankStatementResponse = contractBankStatementResponse;

        // The two dates, formatted as day/month/year (for example 01/03/2024), fill the translated
        // template's first and second placeholders.
        MostRecentBankStatementDate = string.Format(Translations["BankStatements_Label_FromToDate"], contractBankStatementResponse.MostRecentStatement.StartDate.ToString("dd/MM/yyyy"), contractBankStatementResponse.MostRecentStatement.EndDate.ToString("dd/MM/yyyy"));
        // Upper-cases only the first character, so "monthly statement" becomes "Monthly
        // statement". This needs a non-empty label.
        MostRecentBankStatementTitle = string.Concat(char.ToUpper(contractBankStatementResponse.MostRecentStatement.DisplayableLabel[0]), contractBankStatementResponse.MostRecentStatement.DisplayableLabel.Substring(1));

        // Clears and refills the existing collection, keeping the same instance bound to the view,
        // whereas GetBankStatements replaces the instance.
        BankStatementsYearsBlocks.Clear();
        foreach (int year in contractBankStatementResponse.StatementYears)
        {
            // Each foreach iteration has its own year variable, so each block's command opens the
            // archive for its own year.
            BankStatementsYearsBlocks.Add(new VMBankStatementsYearsBlock(Translations)
            {
                ArchiveYear = year.ToString(),
                OpenYearArchiveCommand = new Command(async () => await ShowYearArchivePage(contractBankStatementResponse, year))
            });
        }
        // Safe to dereference because the empty-years case returned earlier. This flags the final
        // block so the view can treat it differently.
        BankStatementsYearsBlocks.LastOrDefault().IsLastItem = true;

    }
    /// <summary>
    /// Unfocus followed by Focus makes the picker receive a fresh focus request even when it
    /// already has focus.
    /// </summary>
    public void showPickerControl()
    {
        ContractsPicker.Unfocus();
        ContractsPicker.Focus();
    }
    // Private Methods
    private async Task GetBankStatements()
    {
        GetAllBankStatementsResponse bankStatementResponse = await IPlatformApplication.Current.Services.GetService<IBankStatementsService>().GetAllBankStatementsAsync(new GetAllBankStatementsRequest());
        await ResponseHelper.ProcessResponseAsync(bankStatementResponse, Navigation);
        ContractList = new Dictionary<string, string>();
        ContractNames = new ObservableCollection<string>();
        mBankStatementsRetrieved = bankStatementResponse;
        // Any of these counts as having nothing to show: a missing response or header, a failed
        // header, no contracts, or a single contract with no statements.
        if (bankStatementResponse == null || bankStatementResponse.Header == null || !bankStatementResponse.Header.IsSuccess || bankStatementResponse.Contracts == null || bankStatementResponse.Contracts.Count == 0 || (bankStatementResponse.IsSingleContract && (bankStatementResponse.Statements == null || bankStatementResponse.Statements.Count == 0)))
        {
            HasNoBankStatements = true;
            return;
        }
        HasNoBankStatements = false;

        // True only with two or more contracts.
        IsMultiContracts = bankStatementResponse.Contracts.Count > 1;

        foreach (KeyValuePair<string, Contract> item in bankStatementResponse.Contracts)
        {
            ContractList.Add(item.Key, item.Value.DisplayableShortLabel);
            ContractNames.Add(item.Value.DisplayableShortLabel);
        }

        // The first entry in the dictionary's enumeration order becomes the initial selection, and
        // its guid is used for the follow-up request.
        SelectedContract = ContractList.FirstOrDefault().Value;
        //Get first Contract look up
        GetContractBankStatementsResponse contractBankStatementResponse = await IPlatformApplication.Current.Services.GetService<IBankStatementsService>().GetContractBankStatementsAsync(new GetContractBankStatementsRequest() { Guid = ContractList.FirstOrDefault().Key });

        await ResponseHelper.ProcessResponseAsync(contractBankStatementResponse, Navigation);

        // When the first contract has no years, IsBusy is reset before returning, so the busy
        // guards in ShowYearArchivePage and ShowRecentBankStatementPDF work once another contract is chosen.
        if (contractBankStatementResponse.StatementYears == null || contractBankStatementResponse.StatementYears.Count == 0)
        {
            IsBusy = false;
            return;
        }
        currentContractBankStatementResponse = contractBankStatementResponse;

        MostRecentBankStatementDate = string.Format(Translations["BankStatements_Label_FromToDate"], contractBankStatementResponse.MostRecentStatement.StartDate.ToString("dd/MM/yyyy"), contractBankStatementResponse.MostRecentStatement.EndDate.ToString("dd/MM/yyyy"));
        MostRecentBankStatementTitle = string.Concat(char.ToUpper(contractBankStatementResponse.MostRecentStatement.DisplayableLabel[0]), contractBankStatementResponse.MostRecentStatement.DisplayableLabel.Substring(1));

        // Replaces the collection instance, so the property setter notifies the view of the new
        // list.
        BankStatementsYearsBlocks = new ObservableCollection<VMBankStatementsYearsBlock>();
        foreach (int year in contractBankStatementResponse.StatementYears)
        {
            BankStatementsYearsBlocks.Add(new VMBankStatementsYearsBlock(Translations)
            {
                ArchiveYear = year.ToString(),
                OpenYearArchiveCommand = new Command(async () => await ShowYearArchivePage(contractBankStatementResponse, year))
            });
        }
        BankStatementsYearsBlocks.LastOrDefault().IsLastItem = true;

        IsBusy = false;
    }

    private void SetEventHandlers(Page page)
    {
        mAppearing = async (s, e) => await OnAppearingAsync();
        page.Appearing += mAppearing;
        // Only Appearing is detached here, so after the page first disappears, for example when a
        // year archive is pushed, coming back does not reload the data.
        page.Disappearing += (s, e) => OnDisappearingAsync();
    }

    private void OnDisappearingAsync()
    {
        Page.Appearing -= mAppearing;
    }

    /// <summary>
    /// Translations must be loaded before GetBankStatements, which reads the
    /// "BankStatements_Label_FromToDate" entry to format the date range.
    /// </summary>
    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();
        await LoadTabbedMainMenu();
        await LoadTranslationsAsync();


        await GetBankStatements();
        await HideLoaderAsync();
    }
    private async Task LoadTabbedMainMenu()
    {
        // Loads the translations under the "TabbedMainMenu" key and passes them to the menu view
        // model built on the next line.
        TabbedMainMenuTranslations = await IPlatformApplication.Current.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TabbedMainMenu");

        VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
    }
    private void SetCommands()
    {
        ContractPickerCommand = new Command(() => OnSelectedContractChanged());
        PickerControlCommand = new Command(() => showPickerControl());
        ShowRecentBankStatementPDFCommand = new Command(async () => await ShowRecentBankStatementPDF());
    }

    #region Public Properties
    public ObservableCollection<string> ContractNames
    {
        get => mContractNames;
        set => SetProperty(ref mContractNames, value);
    }
    public string SelectedContract
    {
        get => mSelectedContract;
        set => SetProperty(ref mSelectedContract, value);
    }
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }

    public Dictionary<string, string> ContractList
    {
        get => mContractList;
        set => SetProperty(ref mContractList, value);
    }
    public ObservableCollection<VMBankStatementsYearsBlock> BankStatementsYearsBlocks
    {
        get => mBankStatementsYearsBlocks;
        set => SetProperty(ref mBankStatementsYearsBlocks, value);
    }
    public string MostRecentBankStatementDate
    {
        get => mMostRecentBankStatementDate;
        set => SetProperty(ref mMostRecentBankStatementDate, value);
    }
    public string MostRecentBankStatementTitle
    {
        get => mMostRecentBankStatementTitle;
        set => SetProperty(ref mMostRecentBankStatementTitle, value);
    }
    public bool HasNoBankStatements
    {
        get => mHasNoBankStatements;
        set => SetProperty(ref mHasNoBankStatements, value);
    }
    public bool IsMultiContracts
    {
        get => mIsMultiContract;
        set => SetProperty(ref mIsMultiContract, value);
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

    /// <summary>
    /// Claims IsBusy or returns, so a second tap during navigation is ignored. The year data comes
    /// from the response captured when the block was built, while the Contract comes from the
    /// current picker selection.
    /// </summary>
    private async Task ShowYearArchivePage(GetContractBankStatementsResponse contractBankStatementData, int year)
    {
        if (!IsBusy)
        {
            IsBusy = true;
        }
        else
        {
            return;
        }
        //Need to get the selected contract
        string guid = ContractList.FirstOrDefault(x => x.Value.Equals(SelectedContract)).Key;
        // The dictionary indexer throws if the guid is not among the retrieved contracts.
        Contract selectedContract = mBankStatementsRetrieved.Contracts[guid];

        await mNavigation.PushAsync(new BankStatementsYearView(contractBankStatementData, year, selectedContract));
        // Cleared only after PushAsync completes, so taps during the push are ignored.
        IsBusy = false;
    }

    public ICommand ShowRecentBankStatementPDFCommand { get; set; }
    private async Task ShowRecentBankStatementPDF()
    {
        if (IsBusy)
            return;
        IsBusy = true;
        await ShowLoaderAsync();

        // Takes the Href of the first link whose Rel is "download". The null-conditional chain
        // yields null when the statement or its links are missing.
        string selectedFileHref = currentContractBankStatementResponse.MostRecentStatement?.Links?.Where((l) => l.Rel == "download")?.Select((l) => l.Href)?.FirstOrDefault();
        DownloadStatementPDFResponse downloadResult = await IPlatformApplication.Current.Services.GetService<IContractsService>().
        GetStatementPDFFileNameAsync(new DownloadStatementPDFRequest() { Href = selectedFileHref });

        // A null result skips the download and goes to the unsuccessful-response handler after the
        // loader is hidden.
        if (downloadResult != null)
        {
            JWTToken tokenData = await HttpOperations.GetJwtTokenAsync();
            RequestHeader header = RequestHeader.InitHeader();

            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                { "Authorization", tokenData.AuthToken }
            };
            // The header and href are turned into key/value pairs and form-url-encoded, and the
            // encoded string becomes the query part after the '?' of the download URL.
            string answer = await new FormUrlEncodedContent(new { Header = header, Href = selectedFileHref }.ToKeyValue()).ReadAsStringAsync();
            string downloadURL = String.Concat(IPlatformApplication.Current.Services.GetService<IConfigurationService>().Configuration.APIs.BasePath, "/contracts/DownloadStatementPDF?", answer);
            // Fills a missing file name per platform: empty on Android and "releve.pdf" on iOS.
            // Other platforms keep null.
            if (downloadResult.FileName == null)
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    downloadResult.FileName = "";
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    downloadResult.FileName = "releve.pdf";
                }
            }
            // The helper receives a callback that hides the loader, and the loader is hidden again
            // after it returns.
            await FileHelper.ExecuteDownloadFileWithoutChoosingFolderAsync(downloadResult.FileName, downloadURL, headers, () => { return HideLoaderAsync(); });
            await HideLoaderAsync();
            headers = null;
        }
        else
        {
            await HideLoaderAsync();
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(downloadResult, Navigation);
        }

        // Released on both branches so the PDF and year commands work again.
        IsBusy = false;
    }

    private async Task LoadTranslationsAsync()
    {
        // Loads the page's strings under the "BankStatements" key; the year blocks and the date
        // label both use this dictionary.
        Translations = await IPlatformApplication.Current.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("BankStatements");
    }
}
