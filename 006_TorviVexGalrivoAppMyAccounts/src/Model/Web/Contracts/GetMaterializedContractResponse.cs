/*
 * Returns the one MaterializedContract fetched.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetMaterializedContractResponse : ResponseBase
    {
        public MaterializedContract MaterializedContract { get; set; }
    }
}
