/*
 * Backs a page that lists one year's archived monthly statements for a contract and downloads a
 * chosen one as a PDF. The constructor sends analytics and page tags, hooks the page's Appearing
 * and Disappearing events, and creates the download command. Each time the page appears, it shows
 * the loader, loads translations and rebuilds the tabbed menu, fetches the statements, then hides
 * the loader. Translations must load before the statements, because each row's date label is
 * formatted from them. GetBankStatements must also run before a download, because it assigns the
 * contracts service that the download uses.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ArchivedBankStatements;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ArchivedBankStatements
{
    public class VMBankStatementsPerYear : PageViewModel
    {
        #region Private Members

        /// <summary>
        /// Contient une reference sur le contrat
        /// </summary>
        private Contract mContract;
        /// <summary>
        /// Kept in a field so OnDisappearingAsync can unsubscribe this same delegate. After the
        /// first disappearance, later Appearing events no longer reload the page.
        /// </summary>
        private EventHandler mAppearing;
        /// <summary>
        /// The year sent with the archived-statements request.
        /// </summary>
        private int mYear;
        /// <summary>
        /// Assigned in GetBankStatements and reused by ExecuteDownloadStatementAsync, so a download
        /// depends on a prior fetch.
        /// </summary>
        private IContractsService mContractsService;
        private VMTabbedMenu mVMTabbedMenu;
        private Dictionary<string, string> mTabbedMenuTranslations;
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Replaced with a new collection on each successful fetch rather than being changed in
        /// place.
        /// </summary>
        private ObservableCollection<VMMonthlyStatement> mMonthlyStatements;
        
        private VMMonthlyStatement mSelectedStatement;

        #endregion
        #region Constructor
        /// <summary>
        /// The contract must not be null, because its tags are read here immediately.
        /// </summary>
        public VMBankStatementsPerYear(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, Contract contract, int year, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            this.mContract = contract;
            this.mYear = year;
            // Analytics properties that carry the contract's type and status tags.
            var DNADictionnary = new Dictionary<string, string>()
            {
                { "TypeCode", mContract.GetEnseigneTag() },
                { "StatusCode", mContract.GetEtateCompteTag() }
            };
            Analytics.TrackEvent(this.GetType().FullName, DNADictionnary);
            SetPageTagging(ATInternetTags.GESTION_COMPTE_MENSUELS, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag());

            this.SetEventHandlers(page);
            this.SetCommands();
        }
        #endregion
        #region Methods & functions
        private void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            mAppearing = async (sender, e) =>
            {
                await OnAppearingAsync();
            };
            // Only the Appearing delegate is stored; the Disappearing lambda below is anonymous
            // and stays attached.
            page.Appearing += mAppearing;
            page.Disappearing += (sender, e) =>
            {
                OnDisappearingAsync();
            };
        }

        private void OnDisappearingAsync()
        {
            // Removes the stored Appearing handler from the page this view model was built with.
            this.Page.Appearing -= mAppearing;
        }

        private async Task OnAppearingAsync()
        {
            await this.ShowLoaderAsync();
            // Must run before GetBankStatements, which reads
            // Translations["BankStatementsPerYear_Label_FromTo"] and would throw on a null
            // dictionary.
            await LoadTranslationsAsync();
            await GetBankStatements();
            await this.HideLoaderAsync();
        }

        private void SetCommands()
        {
            // The command parameter is cast to VMMonthlyStatement, so binding any other type
            // throws InvalidCastException.
            this.DownloadBankStatementPDF = new Microsoft.Maui.Controls.Command(async (monthlyStatement) =>
            {
                await this.ExecuteDownloadStatementAsync((VMMonthlyStatement)monthlyStatement);
            });
        }

        private async Task LoadTranslationsAsync()
        {
            // Services are resolved from the MAUI container each time instead of being injected.
            ITranslationService translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            this.TabbedMenuTranslations = await translationService.GetPageTranslationsDictionaryAsync("AccountTabbedMenu");
            this.Translations = await translationService.GetPageTranslationsDictionaryAsync("BankStatementsPerYear");
            // The menu is rebuilt on every load with the Statements tab selected and the newly
            // loaded translations.
            this.VMTabbedMenu = new VMTabbedMenu(this.Navigation, this.mContract, TabbedPageType.Statements, this.TabbedMenuTranslations);
        }

        public async Task GetBankStatements()
        {
            // The statements endpoint comes from the contract's "archived_bank_statements" link;
            // if the contract has no such link, no request is made.
            var statementListLink = mContract.Links.FirstOrDefault(l => l.Rel == "archived_bank_statements");
            // Assigned before the link check, so the download command has a service even when no
            // request is made.
            mContractsService = App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>();
            if (statementListLink == null)
            {
                return;
            }

            var response = await mContractsService.GetArchivedBankStatementsAsync(
              new GetArchivedBankStatementsRequest
              {
                  Guid = statementListLink.Guid,
                  Href = statementListLink.Href,
                  Year = mYear
              });

            // The response goes through the shared helper, with empty strings for its last two
            // arguments, before any rows are built.
            await ResponseHelper.ProcessResponseAsync(response, this.Navigation, "", "");

            // Captured so each row can be compared with it by reference. With three statements,
            // only the third gets IsLastItem = true.
            ArchivedBankStatement? lastStatement = response?.Statements?.LastOrDefault();
            // On a null response, null list or empty list, MonthlyStatements keeps its previous
            // value, which is null on a first load.
            if (response != null && response.Statements != null && response.Statements.Count > 0)
            {
                // Month is title-cased in the current culture, for example "janvier" becomes
                // "Janvier". FromTo places both dates, as dd/MM/yyyy, into the translated pattern.
                // DownloadLink is the href of the first "download" link, or null.
                this.MonthlyStatements = new ObservableCollection<VMMonthlyStatement>(response.Statements.Select(s => new VMMonthlyStatement()
                {
                    Month = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s?.DisplayableLabel),
                    FromTo = string.Format(Translations["BankStatementsPerYear_Label_FromTo"], s?.StartDate.ToString("dd/MM/yyyy"), s?.EndDate.ToString("dd/MM/yyyy")),
                    IsLastItem = (object)s == (object)lastStatement,
                    DownloadLink = s?.Links?.Where(l => l.Rel == "download").Select(l => l.Href).FirstOrDefault(),
                }));
            }
        }

        /// <summary>
        /// The loader is shown here and hidden on both paths: by FileHelper through the
        /// HideLoaderAsync callback, or directly when the file-name lookup returns null.
        /// </summary>
        private async Task ExecuteDownloadStatementAsync(VMMonthlyStatement selectedMonth)
        {
            await this.ShowLoaderAsync();
            var DNADictionnary = new Dictionary<string, string>()
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "Month selected" },
                { "TypeCode", mContract.GetEnseigneTag() },
                { "StatusCode", mContract.GetEtateCompteTag() },
                { "SelectedMonth", selectedMonth.Month.ToString() },
            };
            Analytics.TrackEvent(this.GetType().FullName, DNADictionnary);
            IATInternetTracker tracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
            tracker.SendEventTag(ATInternetTags.GESTION_COMPTE_MENSUELS_EVENT, GestureAction.Navigate, mContract.GetEnseigneTag(), mContract.GetEtateCompteTag(), selectedMonth.Month);

            // Asks the API for the file name first; a null result sends the flow to the error
            // branch.
            Model.Web.Contracts.DownloadStatementPDFResponse resFilename = await mContractsService.GetStatementPDFFileNameAsync(new DownloadStatementPDFRequest()
            {
                Href = selectedMonth.DownloadLink
            });

            if (resFilename != null)
            {
                // The JWT goes into the Authorization header that is passed to the file download.
                var jwtToken = await Web.Helpers.HttpOperations.GetJwtTokenAsync();

                RequestHeader header = RequestHeader.InitHeader();

                var headers = new Dictionary<string, string>()
                {
                    { "Authorization", jwtToken.AuthToken }
                };

                // Form-url-encodes the anonymous object holding the request header and the
                // download link into a query string; the keys come from ToKeyValue.
                string content = await new FormUrlEncodedContent(new { header, selectedMonth.DownloadLink }.ToKeyValue()).ReadAsStringAsync();
                // The final URL is the configured API base path, then
                // "/contracts/DownloadStatementPDF?", then the encoded query.
                string url = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.BasePath + "/contracts/DownloadStatementPDF?" + content;
                // A missing name becomes "" on Android and "releve.pdf" on iOS; on other platforms
                // it stays null.
                if (resFilename.FileName == null)
                {
                    if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
                    {
                        resFilename.FileName = "";
                    }
                    else if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
                    {
                        resFilename.FileName = "releve.pdf";
                    }
                }

                // The FileHelper method receives the name, URL, headers, a callback that hides the
                // loader, and navigation for choosing the target directory.
                await FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync(resFilename.FileName, url, headers, HideLoaderAsync, Navigation);
            }
            else
            {
                await this.HideLoaderAsync();
                // Receives the null response so the helper can handle the failed lookup.
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(resFilename, Navigation, "", "");
            }
        }
        #endregion

        #region Properties

        public VMTabbedMenu VMTabbedMenu
        {
            get => this.mVMTabbedMenu;
            set => this.SetProperty(ref this.mVMTabbedMenu, value);
        }

        public Dictionary<string, string> TabbedMenuTranslations
        {
            get => this.mTabbedMenuTranslations;
            set => this.SetProperty(ref this.mTabbedMenuTranslations, value);
        }

        public Dictionary<string, string> Translations
        {
            get => this.mTranslations;
            set => this.SetProperty(ref this.mTranslations, value);
        }

        public ObservableCollection<VMMonthlyStatement> MonthlyStatements
        {
            get => this.mMonthlyStatements;
            set => this.SetPropertyValue(ref this.mMonthlyStatements, value);
        }

        /// <summary>
        /// Set once in SetCommands; its parameter is the tapped VMMonthlyStatement.
        /// </summary>
        public ICommand DownloadBankStatementPDF { get; set; }
        #endregion
    }

    /// <summary>
    /// A row of the yearly list, built in GetBankStatements from one archived statement.
    /// </summary>
    public class VMMonthlyStatement
    {
        public string Month { get; set; }
        public string FromTo { get; set; }
        /// <summary>
        /// True only for the row whose statement is the same instance as the response's last
        /// statement.
        /// </summary>
        public bool IsLastItem { get; set; }
        /// <summary>
        /// May be null when the statement has no "download" link; the download request then carries
        /// a null href.
        /// </summary>
        public string DownloadLink { get; set; }
    }

    /// <summary>
    /// Pairs a year with the same last-item flag that VMMonthlyStatement rows carry.
    /// </summary>
    public class VMYear
    {
        public int Year { get; set; }
        public bool IsLastItem { get; set; }
    }
}
