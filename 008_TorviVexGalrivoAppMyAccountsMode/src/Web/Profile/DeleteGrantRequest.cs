/*
 * Request carrying the DeleteURL of the grant to remove.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class DeleteGrantRequest : RequestBase
    {
        public string DeleteURL { get; set; }
    }
}
