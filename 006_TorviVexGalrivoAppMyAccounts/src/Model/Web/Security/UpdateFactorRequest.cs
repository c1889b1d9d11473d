/*
 * Request body for changing an authentication factor. Its constructor prefills the device kind and
 * the device proxy id from the running app.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    using Microsoft.Maui.Devices;
    using Model.Common;

    public class UpdateFactorRequest : RequestBase
    {
        public UpdateFactorRequest()
        {
            // A Tablet idiom gives "tablet"; any other idiom, phone or desktop included, gives
            // "mobile".
            Device = DeviceInfo.Current.Idiom == DeviceIdiom.Tablet ? "tablet" : "mobile";
            // Read from the session when the object is built, so the request must be created after
            // the app handler and its services exist. The ! operators only silence nullable
            // warnings, and a null there still throws. Assign DeviceProxyId afterwards to replace
            // this value.
            DeviceProxyId = ((App)App.CurrentApp)!.Handler!.MauiContext!.Services.GetService<ISessionService>().DeviceDNAEncoded;
        }
        public string Value { get; set; }
        public string SubType { get; set; }
        public string Type { get; set; }
        public string SecurePhoneCode { get; set; }
        public string Device { get; set; }
        public string ChannelType { get; set; }
        public string DeviceProxyId { get; set; }
        public string OldFactor { get; set; }
        public string NewFactor { get; set; }
        public string AuthenticationFactorType { get; set; }
        /// <summary>
        /// Typed object and kept separate from the string DeviceProxyId above.
        /// </summary>
        public object MobileDeviceProxyID { get; set; }
        public string Username { get; set; }
    }
}
