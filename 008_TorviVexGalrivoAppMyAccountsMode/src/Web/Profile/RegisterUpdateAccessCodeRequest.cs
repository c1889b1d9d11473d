/*
 * Request carrying a Password value for the access code update.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateAccessCodeRequest : RequestBase
    {
        public string Password { get; set; }
    }
}
