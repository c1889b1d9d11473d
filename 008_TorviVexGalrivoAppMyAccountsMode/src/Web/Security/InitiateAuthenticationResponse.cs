/*
 * Response returning the Flow that later authentication calls send back.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class InitiateAuthenticationResponse : ResponseBase
    {
        public InitiateAuthenticationResponse()
        {

        }

        public Flow Flow { get; set; }
    }
}
