/*
 * Response whose only data is the Flow returned for the phone OTP step.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitPhoneOTPResponse : ResponseBase
    {
        public InitPhoneOTPResponse() { }
        
        public Flow Flow { get; set; }
    }
}
