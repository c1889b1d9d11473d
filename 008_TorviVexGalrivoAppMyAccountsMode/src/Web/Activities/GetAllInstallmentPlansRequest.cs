/*
 * Carries no fields beyond RequestBase, so the request cannot name a particular contract.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities
{
    public class GetAllInstallmentPlansRequest : RequestBase
    { }
}
