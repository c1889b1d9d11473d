/*
 * Request body sending the Email for a password reset.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class PostPasswordResetRequest : RequestBase
    {
        public string Email { get;  set; }
    }
}
