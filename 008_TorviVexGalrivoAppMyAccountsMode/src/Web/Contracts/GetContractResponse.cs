/*
 * Response that wraps the single Contract that was asked for.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractResponse : ResponseBase
    {
        public Contract Contract { get; set; }        
    }
}
