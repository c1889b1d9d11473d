/*
 * Identifies the DepriciableAccount to fetch by Href and Guid.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetDepriciableAccountRequest : RequestBase
    {
        public string Href { get; set; }

        public string Guid { get; set; }
    }
}
