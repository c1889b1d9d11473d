/*
 * Backs a page that lists one year's bank statements for a contract and lets the user download a
 * month as a PDF. The constructor stores the statements response and the year, then hooks the
 * page's Appearing event. On appearing, page translations are loaded first and only then are month
 * blocks built, because each block's date line comes from a translation template. Each block's
 * command calls ShowMonthPDF for its own statement, which asks the contracts service for the file,
 * builds an authenticated download URL and hands it to FileHelper. IsBusy is shared by the first
 * load and by downloads, so a download cannot start before the list exists or while another runs.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;
using Microsoft.Extensions.DependencyInjection;
using Plugin.DownloadManager.Abstractions;
using System.Threading.Tasks;
using System.Net;
using Microsoft.Maui.Storage;
using System.ComponentModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using Application = Microsoft.Maui.Controls.Application;
using Exception = System.Exception;
using InstallmentPlanPDF = TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan.InstallmentPlanPDF;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.BankStatements;

public class VMBankStatementsYearView : PageViewModel
{
    /// <summary>
    /// Kept in a field so that the same delegate can be detached from Appearing when the page
    /// disappears.
    /// </summary>
    private EventHandler mAppearing;

    /// <summary>
    /// Statements for the contract, fetched before this page is built; this view model only filters
    /// them by year.
    /// </summary>
    private GetContractBankStatementsResponse mBankStatementsRetrieved;

    /// <summary>
    /// Year whose statements are shown, matched against each statement's end date.
    /// </summary>
    private int yearChosen;

    /// <summary>
    /// Used to push the installment plan page.
    /// </summary>
    private INavigation mNavigation;

    private Model.Contracts.Contract mContract;

    private Dictionary<string, string> mTranslations;
    private ObservableCollection<VMBankStatementsMonthBlock> mBankStatementsMonthBlocks;

    /// <summary>
    /// Starts busy so that taps on statement blocks are ignored until GetBankStatements clears the
    /// flag.
    /// </summary>
    public VMBankStatementsYearView(INavigation navigation, Page page, GetContractBankStatementsResponse contractBankStatements, int date, Model.Contracts.Contract selectedContract, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        IsBusy = true;
        mBankStatementsRetrieved = contractBankStatements;
        mContract = selectedContract;
        yearChosen = date;
        mNavigation = navigation;
        SetEventHandlers(page);
    }

    /// <summary>
    /// Rebuilds the block collection from scratch on each call and needs Translations to be loaded
    /// already.
    /// </summary>
    private void GetBankStatements()
    {
        BankStatementsMonthBlocks = new ObservableCollection<VMBankStatementsMonthBlock>();
        // Grouping is by end date, so a statement that starts in one year and ends in the next is
        // listed under the later year.
        foreach (var abs in mBankStatementsRetrieved.Statements.Where(x => x.EndDate.Date.Year == yearChosen))
        {
            // Upper-cases only the first character of the label, e.g. "janvier" becomes "Janvier".
            var titleMonth = char.ToUpper(abs.DisplayableLabel[0]) + abs.DisplayableLabel.Substring(1);

            // The translated template receives the start and end dates as its two placeholders,
            // each written as day/month/four-digit year.
            var date = string.Format(Translations["BankStatements_Label_FromToDate"], abs.StartDate.ToString("dd/MM/yyyy"), abs.EndDate.ToString("dd/MM/yyyy"));
            BankStatementsMonthBlocks.Add(new VMBankStatementsMonthBlock(Translations)
            {
                Month = titleMonth,
                DateString = date,
                OpenBankStatementCommand = new Command(async () => await ShowMonthPDF(abs)),

            });
        }

        // Flags the final block so its view can be styled differently from the others.
        BankStatementsMonthBlocks.LastOrDefault().IsLastItem = true;
        IsBusy = false;
    }

    private void SetEventHandlers(Page page)
    {
        mAppearing = async (sender, e) => await OnAppearingAsync();
        page.Appearing += mAppearing;
        // Once the page has disappeared, the Appearing handler is gone, so showing the page again
        // does not reload translations or rebuild the list.
        page.Disappearing += (sender, e) => OnDisappearingAsync();
    }

    private void OnDisappearingAsync()
    {
        Page.Appearing -= mAppearing;
    }

    /// <summary>
    /// Order matters: GetBankStatements reads Translations, so the translations must be loaded
    /// before it runs.
    /// </summary>
    private async Task OnAppearingAsync()
    {
        await ShowLoaderAsync();

        await LoadTranslationsAsync();

        GetBankStatements();

        await HideLoaderAsync();
    }

    private async Task ShowMonthPDF(ArchivedBankStatement abs)
    {
        // Drops re-entrant calls, such as a double tap, while a download or the first load is in
        // progress.
        if (!IsBusy)
            IsBusy = true;
        else
            return;

        // Takes the href of the first link whose rel is "download"; it is null if the statement or
        // a matching link is missing.
        var targetUri = abs?.Links?.Where(l => l.Rel == "download").Select(l => l.Href).FirstOrDefault();
        
        await ShowLoaderAsync();
        var responsePDF = await App.CurrentApp.Handler.MauiContext.Services.GetService<IContractsService>().GetStatementPDFFileNameAsync(new DownloadStatementPDFRequest { Href = targetUri });

        if (responsePDF != null)
        {
            var token = await HttpOperations.GetJwtTokenAsync();
            var header = RequestHeader.InitHeader();
            var headers = new Dictionary<string, string> { { "Authorization", token!.AuthToken } };
            // Form-encodes the request header and the href into a query string, so the href
            // travels URL-escaped inside the download URL.
            string paramaterString = await new FormUrlEncodedContent(
                TypeOperations
                    .ToKeyValue(new { header, Href = targetUri })
            ).ReadAsStringAsync();

            // Full download address: the configured API base path, the statement PDF endpoint,
            // then the encoded query.
            var fileUrl = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.BasePath + "/contracts/DownloadStatementPDF?" + paramaterString;

            // When the service returns no file name, one is filled in per platform; other
            // platforms keep null.
            if (responsePDF.FileName == null)
            {
                if (DeviceInfo.Platform == DevicePlatform.Android)
                    responsePDF.FileName = "";
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                    responsePDF.FileName = "releve.pdf";
            }

            // HideLoaderAsync is passed as a callback to the helper and is also awaited
            // afterwards, so the loader is hidden even if the helper never calls it.
            await FileHelper.ExecuteDownloadFileWithoutChoosingFolderAsync(responsePDF.FileName, fileUrl, headers, HideLoaderAsync);
            await HideLoaderAsync();
            headers = null;
        }
        else
        {
            await HideLoaderAsync();

            await ResponseHelper.ProcessUnsuccessfulResponseAsync(responsePDF, Navigation, "", "");
        }

        // Cleared on both branches so the next tap can start a new download.
        IsBusy = false;
    }


    /// <summary>
    /// Fetches the installment plan behind the account's "installment_plan" link and, when the
    /// server answers with a PDF, opens it in an InstallmentPlanPDF page; nothing happens if the
    /// link is absent.
    /// </summary>
    private async Task ShowInitialInstallmentPagePDF(Model.Accounts.DepriciableAccount.DepriciableAccount DA, string InstallmentType)
    {
        var generateUrl = DA.Links?.Where(l => l.Rel == "installment_plan").FirstOrDefault();

        if (generateUrl != null)
        {
            var getDepriciableAccountInstallmentPlanRequest = new Model.Web.Activities.GetDepriciableAccountInstallmentPlanRequest();

            getDepriciableAccountInstallmentPlanRequest.Guid = generateUrl.Guid;
            getDepriciableAccountInstallmentPlanRequest.InstallmentPlanType = InstallmentType;
            getDepriciableAccountInstallmentPlanRequest.Href = generateUrl.Href;

            var basePath = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.APIs.BasePath;
            // Guid, plan type and href are form-encoded into the query string of the installment
            // plan URL.
            string paramaterString = await new FormUrlEncodedContent(
            TypeOperations
            .ToKeyValue(getDepriciableAccountInstallmentPlanRequest)).ReadAsStringAsync();
            string fileUrl = basePath + "/contracts/depriciableaccount/InsatallmentPlan?" + paramaterString;
            try
            {

                // Value sent later in the X-Galrivo-Authorization header, next to the session
                // token that goes in the bearer header.
                var Authorization = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(new GetRegistryValueRequest
                {
                    Key = "GalrivoAPI_Authorization",
                    DefaultValue = false
                });

                string token = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Token.Token;

                // The request is synchronous: GetResponse blocks the calling thread until the
                // server answers.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(fileUrl);
                request.ContentType = "application/json";
                request.Method = "GET";
                request.Headers.Add("Authorization", "bearer " + token);
                request.Headers.Add("X-Galrivo-User-Type", "customer");
                request.Headers.Add("X-Galrivo-Authorization", Authorization.Value);
                request.Headers.Add("X-Galrivo-Language-Code", "fr");
                request.Headers.Add("X-Galrivo-Partner-Country-Code", "FR");
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // The content type is checked before navigating, so a response that is not a PDF
                // pushes no page.
                if (response.ContentType.Contains("application/pdf"))
                {
                    var translationsMap = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("InstallmentTimeline");
                    VMTitleBar titleBar;
                    // "INITIAL" gets the initial title with no subtitle; any other type gets the
                    // current-plan title with today's date in the subtitle.
                    if (InstallmentType == "INITIAL")
                        titleBar = new VMTitleBar(mNavigation, translationsMap["InstallmentTimeline_Title_Initial"], "", true);
                    else
                        titleBar = new VMTitleBar(mNavigation, translationsMap["InstallmentTimeline_Title_Actual"], String.Format(translationsMap["InstallmentTimeline_SubTitle_Actual"], DateTime.Now.ToString("dd/MM/yyyy")), true);
                    await mNavigation.PushAsync(new InstallmentPlanPDF(fileUrl, titleBar));
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Loads translations for this page.
    /// </summary>
    private async Task LoadTranslationsAsync()
    {
        // Setting the property through SetProperty replaces the whole dictionary in one
        // assignment.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("BankStatements");
    }

    /// <summary>
    /// Page translations keyed by label name; each month block receives the same dictionary.
    /// </summary>
    public Dictionary<string, string> Translations
    {
        get => mTranslations;

        set => SetProperty(ref mTranslations, value);
    }


    /// <summary>
    /// Replaced by a new collection each time GetBankStatements runs.
    /// </summary>
    public ObservableCollection<VMBankStatementsMonthBlock> BankStatementsMonthBlocks
    {
        get => mBankStatementsMonthBlocks;

        set => SetProperty(ref mBankStatementsMonthBlocks, value);
    }
}
