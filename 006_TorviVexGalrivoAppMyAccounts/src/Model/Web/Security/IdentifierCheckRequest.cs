/*
 * Request body sending one AccessCode for the identifier check.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class IdentifierCheckRequest : RequestBase
    {
        public string AccessCode { get; set; }
    }
}
