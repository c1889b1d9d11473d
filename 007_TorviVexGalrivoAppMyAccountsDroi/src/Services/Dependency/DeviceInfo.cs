/*
 * Android IDeviceInfo implementation that returns Xamarin.Essentials DeviceInfo.Name as it is,
 * with no caching or fallback.
 */
using Android.App;
using Android.OS;
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class DeviceInfo : IDeviceInfo
    {
        public string GetDeviceName()
        {
            return Xamarin.Essentials.DeviceInfo.Name;
        }
    }
}
