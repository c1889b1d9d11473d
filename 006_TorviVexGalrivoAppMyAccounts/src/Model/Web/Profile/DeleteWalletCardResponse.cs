/*
 * Carries no fields of its own; the outcome lives in the inherited Header.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class DeleteWalletCardResponse : ResponseBase
    {
    }
}
