/*
 * Response holding the user wallet and a list of bank identifications. Its nullable StatusCode
 * stays null when no code is assigned and is separate from Header.ResponseCode.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards.Wallet;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts.BankingInformation;


namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile
{
    public class GetBankingInfoResponse : ResponseBase
    {
        public UserWallet UserWallet { get; set; }
        public List<BankIdentification> BankingIdentifications { get; set; }
        public int? StatusCode { get; set; }
    }
}
