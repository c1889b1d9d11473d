/*
 * Carries the fetched RevolvingAccount alongside the ResponseBase fields.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetRevolvingAccountResponse : ResponseBase
    {
        public Model.Accounts.RevolvingAccount.RevolvingAccount RevolvingAccount { get; set; }
    }
}
