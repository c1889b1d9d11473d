/*
 * Request body for changing the secure phone: the phone code and number, the old and new factors,
 * device data and the username. Its DeviceProxyId is typed object, unlike the string DeviceProxyId
 * of UpdateFactorRequest.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateSecurePhoneRequest : RequestBase
    {
        public string Value { get; set; }
        public string Device { get; set; }
        public object DeviceProxyId { set; get; }
        public string SecurePhoneCode { get; set; }
        public string SecurePhoneNumber { set; get; }
        public string OldFactor { set; get; }
        public string NewFactor { set; get; }
        public string Username { get; set; }
        
    }
}
