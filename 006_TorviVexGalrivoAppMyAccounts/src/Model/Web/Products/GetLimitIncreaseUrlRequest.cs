/*
 * Limit increase URL request whose constructor fills DeviceType and OS from MAUI DeviceInfo.
 */
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetLimitIncreaseUrlRequest : RequestBase
{
	public GetLimitIncreaseUrlRequest()
    {
        // Any idiom but Tablet, such as Phone or Desktop, becomes SMARTPHONE.
        DeviceType = DeviceInfo.Current.Idiom == DeviceIdiom.Tablet ? "TABLET" : "SMARTPHONE";
        // Any platform but Android, such as Windows, becomes IOS.
        OS = DeviceInfo.Current.Platform == DevicePlatform.Android ? "ANDROID" : "IOS";
    }

	public string ExternalReference { get; set; }
	public string DeviceType { get; set; }
	public string OS { get; set; }
}
