/*
 * Response returning the updated Flow, a nested GetTokenResponse, which starts out as Failed when
 * constructed, and an untyped ExtraData array.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class CompleteAuthenticationResponse : ResponseBase
    {
        public CompleteAuthenticationResponse()
        {

        }

        public Flow Flow { get; set; }

        public GetTokenResponse TokenResponse { get; set; }

        public object[] ExtraData { get; set; }
    }
}
