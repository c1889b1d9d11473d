/*
 * Request body sending an Email and a Password for the account merge.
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
