/*
 * Adds nothing, so any outcome comes only from ResponseBase.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class RegisterVNFResponse : ResponseBase
    { }
}
