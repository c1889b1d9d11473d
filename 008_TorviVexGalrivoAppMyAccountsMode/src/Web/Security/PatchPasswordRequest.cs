/*
 * Request carrying the new password Value.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class PatchPasswordRequest : RequestBase
    {
        public string Value { get; set; }
    }
}
