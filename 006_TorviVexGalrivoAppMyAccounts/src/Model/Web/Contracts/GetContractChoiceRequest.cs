/*
 * Asks for the contract choices for the given Process, named by a string.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractChoiceRequest : RequestBase
    {
        public string Process { get; set; }
    }
}
