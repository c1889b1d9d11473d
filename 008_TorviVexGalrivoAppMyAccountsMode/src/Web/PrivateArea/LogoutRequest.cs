/*
 * Logout request that carries the JWT as a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.PrivateArea
{
    public class LogoutRequest : RequestBase
    {
        public string JWTToken { get; set; }
    }
}
