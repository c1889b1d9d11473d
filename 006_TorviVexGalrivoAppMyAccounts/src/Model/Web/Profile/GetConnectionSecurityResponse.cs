/*
 * Defines no data; callers read only the inherited Header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetConnectionSecurityResponse : ResponseBase
    {
    }
}
