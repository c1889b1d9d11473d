/*
 * Shows one active voucher from a base64 image string it receives, and offers a command that saves
 * that voucher as a PDF file. The constructor sends the page tags, stores the menu and the href,
 * wraps the image for binding and loads the download label. The download rebuilds the voucher
 * request with SendAsPDF on, turns it into a form-encoded query on the configured API base path,
 * and passes the URL and a bearer header to the file helper, together with the loader-hiding
 * callback.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Web.Products.Process;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Windows.Input;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Maui.Devices;
using System.IO;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot
{
    public class VMVoucherPDF : PageViewModel
    {
        #region DECLARATIONS
        private string mDownloadLink;
        /// <summary>
        /// Set by the constructor and reused by DownloadPDFAsync as the voucher to request.
        /// </summary>
        private string mHref = "";
        #endregion

        #region CONSTRUCTORS
        public VMVoucherPDF(INavigation navigation, Page page, VMTabbedMenu tabbedMenu, string imageString, string href, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            SetTags();
            VMTabbedMenu = tabbedMenu;
            mHref = href;
            // The string is decoded inside the stream factory, so decoding happens each time the
            // image asks for a stream; a string that is not valid base64 throws FormatException
            // there rather than in the constructor.
            ImageSource = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(imageString)));
            DownloadLink = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Global", "Global_Label_Download");

            SetCommands();
        }
        #endregion

        #region EVENTS              
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.CASHBACK_DETAILS_BON_ACTIF);
        }

        private void SetCommands()
        {
            DownloadPDFCommand = new Command(async () => await DownloadPDFAsync());
        }
        #endregion

        #region USER METHODS
        /// <summary>
        /// Shows the loader but never hides it directly: HideLoaderAsync is passed to the file
        /// helper, which decides when to call it.
        /// </summary>
        private async Task DownloadPDFAsync()
        {
            await ShowLoaderAsync();
            var voucherService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICashbackService>();
            var request = new GetCashBackJackpotRequest
            {
                Href = mHref,
                GetVoucherPdf = true,
                RotatePDF = DeviceInfo.Idiom == DeviceIdiom.Phone,
                                    SendAsPDF = true
            };

            var configService = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>();
            string basePath = configService.Configuration.APIs.BasePath;

            // Form-encodes the request's key/value pairs into a query string, so values containing
            // spaces or reserved characters are escaped before being appended to the URL.
            string path = await new FormUrlEncodedContent(request.ToKeyValue()).ReadAsStringAsync();
            string url = basePath + "/" + "contracts/GetVoucherPDF" + "?" + path;

            var jwtToken = await HttpOperations.GetJwtTokenAsync();
            RequestHeader.InitHeader();
            // The token is put in the Authorization header as it is, with no scheme prefix added.
            var headers = new Dictionary<String, String>
            {
                { "Authorization", jwtToken.AuthToken }
            };


            await FileHelper.ChooseDirectoryAndExecuteDownloadFileAsync("voucher.pdf", url, headers, HideLoaderAsync, Navigation);
        }
        #endregion

        #region PUBLIC PROPERTIES
        public VMTabbedMenu VMTabbedMenu { get; set; }

        public ImageSource ImageSource { get; set; }

        public string DownloadLink
        {
            get => mDownloadLink;
            set => SetProperty(ref mDownloadLink, value);
        }

        public ICommand DownloadPDFCommand { get; set; }

        #endregion
    }
}
