/*
 * Response whose only data is a Flow from the security model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateSecurePhoneResponse : ResponseBase
    {
        public Flow Flow { get; set; }
    }
}
