/*
 * Request sending an email and a password for a merge.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class MergeRequest : RequestBase
    {
        public MergeRequest()
        {

        }

        public string Email { get; set; }

        public string Password { get; set; }
    }
}
