/*
 * Request carrying the Password value for the password update.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdatePasswordRequest : RequestBase
    {
        public string Password { get; set; }
    }
}
