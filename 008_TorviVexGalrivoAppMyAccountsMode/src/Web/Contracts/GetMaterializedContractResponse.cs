/*
 * Response that wraps one MaterializedContract. Its using directives sit inside the namespace,
 * which only affects how names resolve.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
    using TorviVex.Galrivo.App.MyAccounts.Model.Common;

    public class GetMaterializedContractResponse : ResponseBase
    {        
        public MaterializedContract MaterializedContract { get; set; }
    }
}
