/*
 * Returns the contracts the customer can choose from, as a list of ContractChoice.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    public class GetContractChoiceResponse : ResponseBase
    {
        public List<ContractChoice> ContractChoices { get; set; }
    }
}
