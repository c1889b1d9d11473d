/*
 * Response returning the next Flow, a nested GetTokenResponse and an ExtraData array.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class CompleteAuthenticationResponse : ResponseBase
    {
        public CompleteAuthenticationResponse()
        {
        }

        public Flow Flow { set; get; }

        public GetTokenResponse TokenResponse { set; get; }

        /// <summary>
        /// The elements are dynamic and bound at run time, so the compiler does not check member
        /// access on them.
        /// </summary>
        public dynamic[] ExtraData { set; get; }
    }
}
