/*
 * Request passing the current Flow on to start a phone one-time-password step.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitPhoneOTPRequest : RequestBase
    {
        public InitPhoneOTPRequest()
        {

        }

        public Flow Flow { get; set; }
    }
}
