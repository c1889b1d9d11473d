/*
 * Request for upcoming withdrawals; it adds no fields to RequestBase.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetNextWithdrawalsRequest : RequestBase
    {
    }
}
