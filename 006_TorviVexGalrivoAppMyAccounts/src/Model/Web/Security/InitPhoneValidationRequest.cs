/*
 * Request body starting phone validation. It carries the Flow, an InitialCall flag, the secure
 * phone number and code, and a DeviceType string.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitPhoneValidationRequest : RequestBase
    {
        public InitPhoneValidationRequest() { }
        
        public Flow Flow { get; set; }
        
        public bool InitialCall { get; set; }
        
        public string SecurePhoneNumber { get; set; }
        
        public string SecurePhoneCode { get; set; }
        
        public string DeviceType { get; set; }
    }
}
