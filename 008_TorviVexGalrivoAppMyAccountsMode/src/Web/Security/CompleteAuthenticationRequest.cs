/*
 * Request for completing one authentication step: StepType and Value give the step and its input,
 * and Flow carries the flow object, with a device nickname and a username.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class CompleteAuthenticationRequest : RequestBase
    {
        public CompleteAuthenticationRequest()
        {

        }

        public string StepType { get; set; }

        public string Value { get; set; }

        public Flow Flow { get; set; }

        public string DeviceNickname { get; set; }

        public string Username { get; set; }
    }
}
