/*
 * Builds a website-URL request that stamps the device kind and OS at construction, paired with a
 * response carrying the URL.
 */
using Microsoft.Maui.Devices;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Customers;

public class GetWebsiteUrlRequest: RequestBase
{
    public GetWebsiteUrlRequest()
    {
        // Only a tablet idiom gives "TABLET"; phone, desktop, TV, watch or unknown idioms all give
        // "SMARTPHONE".
        Device = DeviceInfo.Current.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE";
        // Only Android gives "ANDROID"; every other platform, Windows or Mac Catalyst included,
        // gives "IOS". Both values can still be overwritten after construction.
        OS = DeviceInfo.Current.Platform == DevicePlatform.Android ? "ANDROID" : "IOS";
    }

    public string Device { get; set; }
    
    public string OS { get; set; }
    
    public string ProductTypeCode { get; set; }
    
    public string ExternalReference { get; set; }
}

public class GetWebsiteUrlResponse : ResponseBase {
    
    public string Url { get; set; }
}
