/*
 * Backs a page for the repayment contract PDF. The constructor stores the URL, reads the download
 * label and page title from translations, and logs a page event. The download command shows a
 * loader, logs the tap together with the file URL, and passes FileHelper a file name made from the
 * lower-cased title plus ".pdf", the URL, no headers, HideLoaderAsync and the navigation.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using Microsoft.AppCenter.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.InstallmentPlan;

public class VMInstallmentPlanContractPDF : PageViewModel
{
    private string mDownloadLink;
        
    #region [ Input / Output ]

    private string mPDFUrl = "";
        
    #endregion

    public VMInstallmentPlanContractPDF(INavigation navigation, Page page, string pdfUrl, TitleBarDTO titleBarInfo) : base(navigation, page, 
        titleBarInfo)
    {
        mPDFUrl = pdfUrl;

        var service = (Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>();
            
        DownloadLink = service.GetTranslation("Global", "Global_Label_Download");
        // Set once here, and DownloadPDFAsync relies on it when naming the file.
        Title = service.GetTranslation(
            "RepaymentDetailContract", "RepaymentDetailContract_Title");

        SetCommands();
        SetTags();
    }

    private void SetCommands()
    {
        DownloadPDFCommand = new Command(async () =>
        {
            await DownloadPDFAsync();
        });
    }
        
    private void SetTags()
    {
        // Logged once per construction, with only the type name and no properties.
        Analytics.TrackEvent(GetType().FullName);
    }
        
    private async Task DownloadPDFAsync()
    {
        await ShowLoaderAsync();
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
        {
            {"ACTION", "Touch"},
            {"FILE", mPDFUrl}
        });
        // Passes null headers, so no Authorization header is sent, unlike the installment-plan
        // download; ToLower uses the current culture.
        await FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync($"{Title.ToLower()}.pdf", mPDFUrl, null,
            HideLoaderAsync, Navigation);
    }
        
    #region [ Properties ]

    public string DownloadLink
    {
        get;
        set;
    }
    public string Title
    {
        get;
        set;
    }
        
    #endregion
    public ICommand DownloadPDFCommand
    {
        get;
        set;
    }
}
