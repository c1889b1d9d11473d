/*
 * Request body whose single field is the Password to register.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdatePasswordRequest : RequestBase
    {
        public string Password { get; set; }
    }
}
