/*
 * Request body carrying a DeleteURL string for removing one grant.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class DeleteGrantRequest : RequestBase
    {
        public string DeleteURL { get; set; }
    }
}
