/*
 * Request for changing an authentication factor; the constructor fills in the device kind and the
 * session's device identifier, so callers only set the factor fields such as Value, Type,
 * OldFactor and NewFactor.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Xamarin.Forms;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class UpdateFactorRequest : RequestBase
    {
        public UpdateFactorRequest()
        {
            // Only tablets map to "tablet"; phones and every other idiom send "mobile".
            Device = Xamarin.Forms.Device.Idiom == TargetIdiom.Tablet ? "tablet" : "mobile";
            // DeviceDNA is read once here at construction, so a later change in the session is not
            // reflected in an existing request.
            DeviceProxyId = DependencyService.Get<ISessionService>().DeviceDNA;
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
    }
}
