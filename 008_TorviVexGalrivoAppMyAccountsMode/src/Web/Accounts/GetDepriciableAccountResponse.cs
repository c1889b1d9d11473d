/*
 * Carries the fetched DepriciableAccount on top of the ResponseBase fields.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetDepriciableAccountResponse : ResponseBase
    {
        public Model.Accounts.DepriciableAccount.DepriciableAccount DepriciableAccount { get; set; }
    }
}
