/*
 * Request asking for a password reset for an Email.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class PostPasswordResetRequest : RequestBase
    {
        public string Email { get; set; }
    }
}
