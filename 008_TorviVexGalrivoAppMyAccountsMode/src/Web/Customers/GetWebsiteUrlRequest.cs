/*
 * Request for a website URL, with ProductTypeCode and ExternalReference. The constructor fills
 * Device and OS from Xamarin.Forms; both have public setters and can be overwritten afterwards.
 */
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers
{
    public class GetWebsiteUrlRequest : RequestBase
    {
        public GetWebsiteUrlRequest()
        {
            // Only the Tablet idiom gives TABLET; Phone, Desktop and every other idiom give
            // SMARTPHONE.
            Device = Xamarin.Forms.Device.Idiom == TargetIdiom.Tablet ? "TABLET" : "SMARTPHONE";
            // Any runtime platform other than Android is reported as IOS.
            OS = Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android ? "ANDROID" : "IOS";
        }

        public string Device { get; set; }
        public string OS { get; set; }
        public string ProductTypeCode { get; set; }
        public string ExternalReference { get; set; }
    }
}
