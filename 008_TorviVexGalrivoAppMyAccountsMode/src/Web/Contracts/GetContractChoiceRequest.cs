/*
 * Request for contract choices, qualified by a Process string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractChoiceRequest : RequestBase
    {
        public string Process { get; set; }
    }
}
