/*
 * Response returning the Flow after the phone one-time-password step starts.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitPhoneOTPResponse : ResponseBase
    {
        public InitPhoneOTPResponse()
        {

        }

        public Flow Flow { get; set; }
    }
}
