/*
 * Request with no fields of its own; only the inherited header identifies the user.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetCommunicationPreferencesRequest : RequestBase
    {
    }
}
