/*
 * Drives a page that shows a contract's archived bank statements: a list of statement years plus a
 * summary of the most recent statement with a PDF download. The constructor sends analytics tags,
 * hooks the page's Appearing and Disappearing events, creates the download command and hides both
 * the list and the empty-state message. On appearing, it shows a loader, loads translations
 * (building its own tabbed menu if none was supplied), fetches statements through the contract's
 * "archived_bank_statements" link, then hides the loader. Picking a year opens a per-year page.
 * The download command looks up a file name and builds an authenticated URL.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using System.Collections.ObjectModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ArchivedBankStatements;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Microsoft.AppCenter.Analytics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ArchivedBankStatements
{
    public class VMBankStatements : PageViewModel
    {
        private Model.Contracts.Contract mContract;
        private EventHandler mAppearing;
        private string mDownloadLink;
        private IContractsService mContractService;
        private VMTabbedMenu mVMTabbedMenu;
        private Dictionary<string, string> mTabbedMenuTranslations;
        private Dictionary<string, string> mTranslations;
        private bool mAreBankStatemnetsVisible;
        private bool mIsNoBankStatementMessageVisible;
        private ObservableCollection<VMYear> mStatementYears;
        private VMYear mSelectedYear;
        private string mDate;
        private string mMonth;


        /// <summary>
        /// Chains to the other constructor first, so tagging and event wiring are already done. A
        /// non-null menu gets Statements selected, and it stops LoadTranslationsAsync from loading
        /// menu translations and building a second menu.
        /// </summary>
        public VMBankStatements(INavigation navigation, Page page, Model.Contracts.Contract contract, VMTabbedMenu tabbedMenu, TitleBarDTO titleBarInfo) : this(navigation, page, contract, titleBarInfo)
        {
            if (tabbedMenu != null)
            {
                tabbedMenu.SelectedPageType = TabbedPageType.Statements;
            }

            VMTabbedMenu = tabbedMenu;
        }

        public VMBankStatements(INavigation navigation, Page page, Model.Contracts.Contract contract, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Must be set before SetTags, which reads the contract's tag values.
            mContract = contract;

            SetTags();
            SetEventHandlers(page);
            SetCommands();

            AreBankStatementsVisible = false;
            IsNoBankStatementMessageVisible = false;
        }


        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "TypeCode", mContract.GetEnseigneTag() }, { "StatusCode", mContract.GetEtateCompteTag() } });
            SetPageTagging(ATInternetTags.GESTION_COMPTE_LISTE_PAR_ANNÉE, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag());
        }

        private void SetEventHandlers(Page page)
        {
            // Kept in a field so OnDisappearingAsync can unsubscribe this exact delegate. The
            // Disappearing lambda below is not stored and stays attached.
            mAppearing = async (sender, e) => await OnAppearingAsync();
            page.Appearing += mAppearing;
            page.Disappearing += (sender, e) => OnDisappearingAsync();
        }

        /// <summary>
        /// Clears the selection through the field, because the SelectedYear setter ignores null. It
        /// then removes the Appearing handler, so later appearances of the page do not reload data.
        /// </summary>
        private void OnDisappearingAsync()
        {
            SetProperty(ref mSelectedYear, null, nameof(SelectedYear));
            Page.Appearing -= mAppearing;
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            // Translations must be loaded before GetBankStatements, which reads the
            // "BankStatements_Label_From" and "BankStatements_Label_To" keys from them.
            await LoadTranslationsAsync();
            await GetBankStatements();
            await HideLoaderAsync();
        }

        private void SetCommands()
        {
            DownloadBankStatementPDF = new Command(async () => await ExecuteDownloadStatementAsync());
        }

        private async Task LoadTranslationsAsync()
        {
            ITranslationService translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            if (VMTabbedMenu == null)
            {
                TabbedMenuTranslations = await translationService.GetPageTranslationsDictionaryAsync("AccountTabbedMenu");
                VMTabbedMenu = new ViewModels.Shared.TabbedMenus.VMTabbedMenu(Navigation, mContract, ViewModels.Shared.TabbedMenus.TabbedPageType.Statements, TabbedMenuTranslations);
            }
            Translations = await translationService.GetPageTranslationsDictionaryAsync("BankStatements");
        }

        /// <summary>
        /// Resolves the contracts service into a field that the download command later uses. The
        /// list is shown only when a linked call succeeds, returns a most recent statement and has
        /// a non-empty year list whose last entry is not null. Every other path ends by showing the
        /// no-statement message instead.
        /// </summary>
        public async Task GetBankStatements()
        {
            mContractService = App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>();

            Link link = mContract.Links.Where(l => l.Rel == "archived_bank_statements")?.FirstOrDefault();
            if (link != null)
            {
                GetArchivedBankStatementsResponse resp = await mContractService.GetArchivedBankStatementsAsync(new GetArchivedBankStatementsRequest
                {
                    Guid = link.Guid,
                    Href = link.Href
                });

                // Receives the response before the null and success checks below.
                await ResponseHelper.ProcessResponseAsync(resp, Navigation);
                if (resp != null && resp.Header.IsSuccess)
                {
                    if (resp.MostRecentStatement != null)
                    {
                        if (resp?.StatementYears != null && resp?.StatementYears.LastOrDefault() is not null)
                        {
                            AreBankStatementsVisible = true;

                            // Get last item to compare last year in the collection
                            var lastYear = resp?.StatementYears.LastOrDefault();

                            // Each year becomes a VMYear, and any year equal to the last value is
                            // flagged. For years 2021, 2022, 2023, only 2023 gets IsLastItem true,
                            // but a repeated 2023 would also be flagged.
                            StatementYears = new ObservableCollection<VMYear>(resp.StatementYears.Select(sy => new VMYear
                            {
                                Year = sy,
                                IsLastItem = sy == lastYear
                            }));

                            // Joins the translated "from" and "to" labels with both dates in
                            // day/month/four-digit-year form, for example "<From> 01/03/2024 <To>
                            // 31/03/2024".
                            Date = $"{Translations["BankStatements_Label_From"]} {resp.MostRecentStatement.StartDate:dd/MM/yyyy} {Translations["BankStatements_Label_To"]} {resp.MostRecentStatement.EndDate:dd/MM/yyyy}";
                            Month = resp.MostRecentStatement.DisplayableLabel.ToUpper();

                            if (resp.MostRecentStatement.Links != null && resp.MostRecentStatement.Links.Count > 0)
                            {
                                // Takes the Href of the first link with rel "download". The field
                                // keeps its earlier value when the statement has no links, and
                                // becomes null when none has that rel.
                                mDownloadLink = resp.MostRecentStatement.Links.Where(l => l.Rel == "download").Select(l => l.Href).FirstOrDefault();
                            }

                            return;
                        }
                    }
                }
            }

            IsNoBankStatementMessageVisible = true;
        }

        /// <summary>
        /// Called from the SelectedYear setter for every non-null assignment. It sends both
        /// analytics events, then pushes the per-year page without animation.
        /// </summary>
        private void ExecStatementYearSelected(VMYear selectedYear)
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "Year selected" }, { "TypeCode", mContract.GetEnseigneTag() }, { "StatusCode", mContract.GetEtateCompteTag() }, { "SelectedYear", selectedYear.Year.ToString() } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GESTION_COMPTE_LISTE_PAR_ANNÉE_EVENT, GestureAction.Navigate, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag(), selectedYear.Year);
            Navigation.PushAsync(new BankStatementsPerYear(mContract, selectedYear.Year), false);
        }

        /// <summary>
        /// Shows the loader first. On the success path, HideLoaderAsync is passed to FileHelper to
        /// run later. When no file name comes back, the loader is hidden here before the failed
        /// response is handled.
        /// </summary>
        private async Task ExecuteDownloadStatementAsync()
        {
            await ShowLoaderAsync();

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "voir-le-releve" }, { "TypeCode", mContract.GetEnseigneTag() }, { "StatusCode", mContract.GetEtateCompteTag() } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.GESTION_COMPTE_LISTE_PAR_ANNÉE_EVENT, GestureAction.Navigate, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag(), "voir-le-releve");
            // Depends on mContractService having been set by GetBankStatements.
            DownloadStatementPDFResponse resFilename = await mContractService.GetStatementPDFFileNameAsync(new DownloadStatementPDFRequest { Href = mDownloadLink });
            if (resFilename?.FileName != null)
            {
                Services.Data.JWTToken res = await HttpOperations.GetJwtTokenAsync();
                // The JWT auth token becomes the Authorization header for the file download.
                Dictionary<string, string> headers = new Dictionary<string, string> { { "Authorization", res.AuthToken } };

                Model.Web.RequestHeader header = Model.Web.RequestHeader.InitHeader();

                // Turns a fresh request header and the download href into URL-encoded key/value
                // pairs, so their values are escaped in the query string.
                string param = await new FormUrlEncodedContent(
                    (new { Header = header, Href = mDownloadLink })
                    .ToKeyValue()).ReadAsStringAsync();

                // The final URL is the configured API base path followed by
                // "/contracts/DownloadStatementPDF?" and the encoded parameters.
                string fileUrl = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.IConfigurationService>().Configuration.APIs.BasePath + $"/contracts/DownloadStatementPDF?{param}";

                await FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync(resFilename.FileName, fileUrl, headers, HideLoaderAsync, Navigation);
            }
            else
            {
                await HideLoaderAsync();
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(resFilename, Navigation);
            }
        }

        public bool AreBankStatementsVisible { get => mAreBankStatemnetsVisible; set => SetProperty(ref mAreBankStatemnetsVisible, value); }
        public bool IsNoBankStatementMessageVisible { get => mIsNoBankStatementMessageVisible; set => SetProperty(ref mIsNoBankStatementMessageVisible, value); }
        public VMTabbedMenu VMTabbedMenu { get => mVMTabbedMenu; set => SetProperty(ref mVMTabbedMenu, value); }
        public Dictionary<string, string> TabbedMenuTranslations { get => mTabbedMenuTranslations; set => SetProperty(ref mTabbedMenuTranslations, value); }
        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public ObservableCollection<VMYear> StatementYears { get => mStatementYears; set => SetPropertyValue(ref mStatementYears, value); }
        /// <summary>
        /// Null is ignored, which is why OnDisappearingAsync clears the field directly. Any
        /// non-null value triggers navigation, even when it equals the current selection.
        /// </summary>
        public VMYear SelectedYear { get => mSelectedYear; set { if (value != null) { SetProperty(ref mSelectedYear, value); ExecStatementYearSelected(value); } } }
        public string Date { get => mDate; set => SetProperty(ref mDate, value); }
        public string Month { get => mMonth; set => SetProperty(ref mMonth, value); }

        /// <summary>
        /// Assigned once in SetCommands while the object is being constructed.
        /// </summary>
        public ICommand DownloadBankStatementPDF { get; set; }
    }
}
