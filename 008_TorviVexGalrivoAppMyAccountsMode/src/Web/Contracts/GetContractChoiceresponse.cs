/*
 * Response with the list of ContractChoice entries for the Process named in
 * GetContractChoiceRequest.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Contracts
{
    using TorviVex.Galrivo.App.MyAccounts.Model.Common;
    using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

    public class GetContractChoiceResponse : ResponseBase
    {
        public List<ContractChoice> ContractChoices { get; set; }
    }
}
