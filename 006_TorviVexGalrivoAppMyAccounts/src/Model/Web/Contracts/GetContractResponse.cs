/*
 * Returns the one contract fetched by GetContractRequest.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractResponse : ResponseBase
    {
        public Contract Contract { get; set; }
    }
}
