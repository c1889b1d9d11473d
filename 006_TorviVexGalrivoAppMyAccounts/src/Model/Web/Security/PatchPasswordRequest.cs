/*
 * Request body carrying the new password in a field named Value.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Security
{
    public class PatchPasswordRequest : RequestBase
    {
        public string Value { get; set; }
    }
}
