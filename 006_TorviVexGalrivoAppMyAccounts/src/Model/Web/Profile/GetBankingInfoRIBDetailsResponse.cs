/*
 * Response pairing one bank identification with its associated contracts. Note that the property
 * is named BankingIdentification while its type is BankIdentification.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoRIBDetailsResponse : ResponseBase
    {
        public BankIdentification BankingIdentification { get; set; }
        public List<Contract> AssociatedContracts { get; set; }
    }
}
