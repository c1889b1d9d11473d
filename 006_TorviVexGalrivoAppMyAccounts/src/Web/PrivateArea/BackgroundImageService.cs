/*
 * Fetches background image data by posting a request to the backend's getBackgroundImage path and
 * handing back the typed reply as received.
 */
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea;
using TorviVex.Galrivo.App.MyAccounts.Web.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.Web.PrivateArea
{
    /// <summary>
    /// BackgroundImageService Class.
    /// Webservice for BackgroundImage
    /// </summary>
    public class BackgroundImageService : WebBaseService, IBackgroundImageService
    {
        /// <summary>
        /// Web service to get the background image response
        /// </summary>
        public async Task<GetBackgroundImageResponse> GetBackgroundImage(GetBackgroundImageRequest req)
        {
            string methodUrl = "mob/BackgroundImage/getBackgroundImage";
            // The path is paired with WebAPI and the request inside PostAsyncWithRety. Nothing
            // here checks or catches, so a null reply or an exception from that call reaches the
            // caller unchanged.
            GetBackgroundImageResponse dataResponse = await HttpOperations.PostAsyncWithRety<GetBackgroundImageResponse>(WebAPI, req, methodUrl);
            return dataResponse;
        }
    }
}
