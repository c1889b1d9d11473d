namespace TorviVex.Galrivo.App.MyAccounts.Views
{
    public interface IDeviceInfo
    {
        /// <summary>
        /// Return the name of the device.
        /// </summary>
        /// <returns>Name of the device</returns>
        public string GetDeviceName();
    }
}
