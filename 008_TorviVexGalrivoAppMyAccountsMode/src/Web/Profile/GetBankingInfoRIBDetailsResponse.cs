/*
 * Response for one contract's RIB, giving its BankIdentification and the list of contracts
 * associated with it.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoRIBDetailsResponse : ResponseBase
    {
        public BankIdentification BankingIdentification { get; set; }
        public List<Contract> AssociatedContracts { get; set; }
    }
}
