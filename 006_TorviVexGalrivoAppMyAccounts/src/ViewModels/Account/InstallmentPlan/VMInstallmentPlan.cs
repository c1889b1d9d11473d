/*
 * Backs a page that shows an installment-plan PDF and offers to download it. The constructor
 * stores the PDF URL and the title bar view model and reads the download label from the global
 * translations. The download command shows a loader, gets a JWT, and passes FileHelper a file name
 * made from the title bar title, the URL, an Authorization header carrying that token,
 * HideLoaderAsync and the navigation.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.InstallmentPlan;

public class VMInstallmentPlan : PageViewModel
{
    private VMTitleBar mVMTitleBar;
    private string mDownloadLink;
        
    #region [ Input / Output ]

    private string mPDFUrl = "";
        
    #endregion
        
    /// <summary>
    /// The base receives an empty TitleBarDTO; the title shown and used as the file name comes from
    /// the VMTitleBar passed in.
    /// </summary>
    public VMInstallmentPlan(INavigation navigation, Page page, string pdfUrl, VMTitleBar vmTitleBar) : base(navigation, page, new TitleBarDTO())
    {
        mPDFUrl = pdfUrl;
        VMTitleBar = vmTitleBar;

        DownloadLink = (Application.Current.Handler.MauiContext.Services.GetService<ITranslationService>()).GetTranslation(
            "Global", "Global_Label_Download");
            
        SetCommands();
    }

    private void SetCommands()
    {
        DownloadPDFCommand = new Command(async () =>
        {
            await DownloadPDFAsync();
        });
    }
        
    private async Task DownloadPDFAsync()
    {
        await ShowLoaderAsync();
            
        // A token is requested on every download, not cached in this class.
        JWTToken jwtAuthToken = await HttpOperations.GetJwtTokenAsync();
        RequestHeader.InitHeader();
        var headers = new Dictionary<string, string>
        {
            { "Authorization", jwtAuthToken.AuthToken }
        };
            
        // The file name is the title bar title plus ".pdf".
        await FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync($"{VMTitleBar.Title}.pdf", mPDFUrl, headers, HideLoaderAsync, Navigation);
    }

    #region [ Properties ]

    public VMTitleBar VMTitleBar
    {
        get => mVMTitleBar;
        set => SetProperty(ref mVMTitleBar, value);
    }    
        
    public string DownloadLink
    {
        get => mDownloadLink;
        set => SetProperty(ref mDownloadLink, value);
    }
        
    #endregion
        
    public ICommand DownloadPDFCommand
    {
        get;
        set;
    }
}
