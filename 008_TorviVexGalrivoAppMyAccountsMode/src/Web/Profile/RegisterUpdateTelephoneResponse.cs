/*
 * Response with no fields of its own; the outcome is read from the inherited header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class RegisterUpdateTelephoneResponse : ResponseBase
    {
    }
}
