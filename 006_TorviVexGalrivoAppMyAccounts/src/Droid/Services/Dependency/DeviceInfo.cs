/*
 * Returns the device name that MAUI's DeviceInfo reports, behind the app's own device-info
 * interface.
 */
using Android.OS;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency
{
    public class DeviceInfo : MyAccounts.Views.IDeviceInfo
    {
        public string GetDeviceName()
        {
            return Microsoft.Maui.Devices.DeviceInfo.Name;
        }
    }
}
