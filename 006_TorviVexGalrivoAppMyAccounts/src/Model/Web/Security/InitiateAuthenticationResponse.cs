/*
 * Response returning a Flow, the same type that CompleteAuthenticationRequest sends back in its
 * Flow field.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitiateAuthenticationResponse : ResponseBase
    {
        public InitiateAuthenticationResponse()
        {
        }

        public Flow Flow { set; get; }
    }
}
