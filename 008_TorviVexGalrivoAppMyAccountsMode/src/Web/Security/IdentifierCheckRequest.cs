/*
 * Request carrying an AccessCode to check the identifier.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class IdentifierCheckRequest : RequestBase
    {
        public string AccessCode { get; set; }
    }
}
