/*
 * Request for all contracts; it adds no fields to RequestBase.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractsRequest : RequestBase
    {
    }
}
