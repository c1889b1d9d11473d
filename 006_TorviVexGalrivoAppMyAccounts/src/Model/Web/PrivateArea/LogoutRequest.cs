/*
 * Logout request carrying the JWT token as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
	public class LogoutRequest : RequestBase
    {
        public string JWTToken { get; set; }
    }
}
