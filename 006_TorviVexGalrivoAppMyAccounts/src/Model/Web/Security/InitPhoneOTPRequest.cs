/*
 * Request body passing the current Flow to start a phone OTP.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitPhoneOTPRequest : RequestBase
    {
        public InitPhoneOTPRequest() { }
        
        public Flow Flow { get; set; }
    }
}
