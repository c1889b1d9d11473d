/*
 * Limit-increase URL request with an ExternalReference. Its constructor sets DeviceType and OS the
 * same way GetWebsiteUrlRequest sets Device and OS, but the device field has a different name
 * here.
 */
using TorviVex.Galrivo.App.MyAccounts.Model;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetLimitIncreaseUrlRequest : RequestBase
    {
        public GetLimitIncreaseUrlRequest()
        {
            // Only the Tablet idiom gives TABLET; every other idiom gives SMARTPHONE.
            DeviceType = Device.Idiom == TargetIdiom.Tablet ? "TABLET" : "SMARTPHONE";
            // Any runtime platform other than Android is sent as IOS.
            OS = Device.RuntimePlatform == Device.Android ? "ANDROID" : "IOS";
        }
        public string ExternalReference { get; set; }
        public string DeviceType { get; set; }
        public string OS { get; set; }
    }
}
